/*
 * Builds a kitchen order for a table or occupied room and sends it to the database. On load, the
 * form reads the active tax codes into the static m_strTax array, the next KOT number from
 * FO_Config, and the stewards and items. Leaving the table combo loads the in-house guest and any
 * open order into the side grid. Leaving the item combo looks up the item's rate and tax template.
 * Add passes the entry fields to filldatainGrid, which adds a grid row and calls showData to
 * rebuild subtotal, discount, taxes and total from every row. Save and NC KOT pack the rows into a
 * table for the FOOrdTrn procedure, print each returned order number, then clear the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    public class frmKOTGenerate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Taken from the item master's isopen column by txtnamehd_Leave. It decides whether the
        /// rate box is unlocked for typing, and txtName_KeyDown reads it on Return.
        /// </summary>
        bool isOpen = false;
        /// <summary>
        /// Tax structure name of the item last looked up in txtnamehd_Leave. btnAdd passes it to
        /// filldatainGrid, and clearitem leaves it unchanged, so it only changes on the next
        /// lookup.
        /// </summary>
        string taxtemplate = "";
        /// <summary>
        /// Created in the Load handler with one row per active tax code. showData indexes it, so
        /// totals can only be rebuilt after Load has run. A second open instance replaces the array
        /// for both.
        /// </summary>
        public static string[,] m_strTax;
        /// <summary>
        /// Row count of m_strTax from the count query in Load. It bounds every loop over the tax
        /// slots in showData.
        /// </summary>
        int taxcount = 0;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtPax;
        private ComboBox cboSteward;
        private GroupBox groupBox2;
        private TextBox txtQty;
        private TextBox txtRate;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Button btnAdd;
        private TextBox txtAmount;
        private GroupBox groupBox3;
        private Button btnsave;
        private Button btnclear;
        private Button btnclose;
        private TextBox txtKOTNo;
        private Label label8;
        private DataGridView grd;
        private DataGridViewTextBoxColumn ItemName;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewButtonColumn Delete;
        private GroupBox groupBox4;
        private TextBox txtTotal;
        private TextBox txtTaxes;
        private TextBox txtDiscount;
        private TextBox txtsubtotal;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private DataGridViewTextBoxColumn Tax;
        private DataGridViewTextBoxColumn ID;
        private Button btnnew;
        private Label label14;
        private TextBox txtItemRemark;
        private DataGridViewTextBoxColumn Disc;
        private DataGridViewTextBoxColumn Remark;
        private Label label13;
        private TextBox txtDisc;
        private Label lblMealPlan;
        private Label lblGuestName;
        private Button btnNCKot;
        private Label label16;
        private TextBox txtKotRemark;
        private GroupBox groupBox5;
        private DataGridView grdview;
        private RadioButton optSummary;
        private RadioButton OptDetail;
        private TextBox txtGuestID;
        private ComboBox txtnamehd;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public so SelectedTable and callers can reach it. Its items are tables followed by
        /// occupied rooms, filled by bindtable.
        /// </summary>
        public ComboBox cboTable;

        /// <summary>
        /// An empty strtbl opens the form with no table chosen. Otherwise the text is set and focus
        /// placed on the combo, so the table is checked and the guest is loaded when focus leaves
        /// it.
        /// </summary>
        public frmKOTGenerate(string strtbl)
        {
            InitializeComponent();
            bindtable();
            // bindtable runs first so a table passed in can be matched against the list when the
            // combo is left.
            if (strtbl != "")
            {
                cboTable.Text = strtbl;
                cboTable.Focus();
            }
        }

        /// <summary>
        /// Reads or writes the combo text directly. Setting it neither validates the value nor
        /// loads guest or order data; that happens only in cboTable_Leave.
        /// </summary>
        public string SelectedTable
        {
            get { return cboTable.Text; }
            set { cboTable.Text = value; }
        }

        /// <summary>
        /// The query runs on the shared global connection, so it must already be open.
        /// </summary>
        private DataSet GetDatasetWithParams(string query, params SqlParameter[] parameters)
        {
            // Values in parameters go to the server as SqlParameter values rather than as part of
            // the query text, so callers put user text such as a room or item name in
            // @-parameters.
            SqlCommand cmd = new SqlCommand(query, global.conn);
            cmd.Parameters.AddRange(parameters);
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Fill puts the result in the first table of the set, which every caller reads as
            // Tables[0].
            sda.Fill(ds);
            return ds;
        }

        private void bindtable()
        {
            // Clearing first means a second call rebuilds the list instead of appending
            // duplicates.
            cboTable.Items.Clear();
            // Tables are listed first and then occupied ('O') rooms, all in one combo. The choice
            // is sent as @tbl whichever kind it is.
            DataSet dt = global.GetDataset("select Description from POS_Online_Mst where Flag='TB'", "tbl");
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                cboTable.Items.Add(dr[0].ToString());
            }
            DataSet dt1 = global.GetDataset("select RoomNo from FO_Room_Mst where Room_Status='O'", "tbl");
            foreach (DataRow dr in dt1.Tables[0].Rows)
            {
                cboTable.Items.Add(dr[0].ToString());
            }
        }

        private void bindsteward()
        {
            // Only employees with designation Server and status 'A' are listed. Items are appended
            // without clearing, and Load calls this once.
            DataSet dt = global.GetDataset("select userid from POS_EMP_Mst where Desg='Server' and status='A'", "tbl");
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                cboSteward.Items.Add(dr[0].ToString());
            }
        }

        private void ColorButton()
        {
            #region Form Close Button
            // The gradient runs vertically between the two button colours from the main form,
            // sized to btnclose.
            Bitmap bm = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                Rectangle re = new Rectangle(0, 0, bm.Width, bm.Height);
                using (var br = new System.Drawing.Drawing2D.LinearGradientBrush(re, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }

            // Only buttons placed directly on the form are styled. Buttons inside group boxes keep
            // their own look, and all styled buttons share one bitmap sized to btnclose.
            foreach (var ctrl in this.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap bm1 = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm1))
            {
                Rectangle re = new Rectangle(0, 0, bm1.Width, bm1.Height);
                using (var br = new System.Drawing.Drawing2D.LinearGradientBrush(re, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            // Close gets its own red gradient after the loop, so this step must stay after the
            // shared styling.
            this.btnclose.BackgroundImage = bm1;
            this.btnclose.ForeColor = Color.White;
            #endregion
        }

        private void binditemcombo()
        {
            // Only active Food & Beverage items are listed. The ID is kept as the value for
            // saving, and the names also feed the autocomplete list.
            DataSet dt = global.GetDataset("select ID,Name from FO_ITEM_MST where Status=1 and Head in(Select Code From FO_Transaction_Head_Mst where Head='Food & Beverage') order by Name", "tbl");
            txtnamehd.DisplayMember = "Name";
            txtnamehd.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource so the binding shows Name
            // and returns ID as SelectedValue from the start.
            txtnamehd.DataSource = dt.Tables[0];
            // Starting with no selection keeps the first item from being picked when the form
            // opens.
            txtnamehd.SelectedIndex = -1;

            txtnamehd.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtnamehd.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // The suggestion list is built from the same rows as the drop-down, so every suggested
            // name is also a list entry.
            var collectionn = new AutoCompleteStringCollection();
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                collectionn.Add(dr["Name"].ToString());
            }
            txtnamehd.AutoCompleteCustomSource = collectionn;
        }

        /// <summary>
        /// The steps run in order. The tax count sizes m_strTax before the detail query fills it,
        /// the KOT number comes next, then stewards, button colours, items and layout scaling.
        /// Every query runs on global.conn.
        /// </summary>
        private void frmKOTGenerate_Load(object sender, EventArgs e)
        {
            SqlCommand cmd2 = new SqlCommand();
            cmd2.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            cmd2.Connection = global.conn;
            SqlDataReader dr;
            dr = cmd2.ExecuteReader();
            // A count query returns one row, so taxcount becomes the number of active tax codes,
            // and 0 when there are none.
            if (dr.Read())
            {
                taxcount = Convert.ToInt32(dr[0].ToString());
            }
            // The reader is disposed before the command is reused, because a connection without
            // multiple active result sets allows only one open reader at a time.
            dr.Dispose();
            cmd2.Dispose();

            // m_strTax is static, so every open instance of this form shares it. Each row holds 0
            // tax name, 1 and 2 running sums filled by showData, 3 TaxType, 4 ID and 5 IS_Manual.
            m_strTax = new string[taxcount, 6];

            // This uses the same filter as the count query, so the rows fit the array sized from
            // that count.
            cmd2.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'";
            cmd2.Connection = global.conn;
            // Row index into m_strTax, moving down one slot per reader row.
            int cnt = 0;
            dr = cmd2.ExecuteReader();
            while (dr.Read())
            {
                m_strTax[cnt, 0] = dr[0].ToString();
                m_strTax[cnt, 3] = dr[1].ToString();
                m_strTax[cnt, 4] = dr[2].ToString();
                m_strTax[cnt, 5] = dr[3].ToString();
                cnt++;
            }
            dr.Dispose();
            cmd2.Dispose();

            // If FO_Config has several rows, the last one sets the KOT number.
            DataSet dt = global.GetDataset("Select KOT_No from FO_Config", "tbl");
            // If FO_Config has no rows, txtKOTNo keeps its blank designer value.
            foreach (DataRow dr1 in dt.Tables[0].Rows)
            {
                txtKOTNo.Text = dr1["KOT_No"].ToString();
            }

            bindsteward();
            ColorButton();
            binditemcombo();
            global.ResizeAll(this);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnItemHelp_Click(object sender, EventArgs e)
        {
        }

        private void txtID_Leave(object sender, EventArgs e)
        {
        }

        private void frmKOTGenerate_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Return before the focused control. Return
            // advances focus here as well as in the field handlers below.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // GetNextControl returns null when no control follows, and the empty catch
                    // then absorbs the failed Focus call.
                    Control ctrl = this.GetNextControl(this.ActiveControl, true);
                    ctrl.Focus();
                }
                catch
                {
                }
            }
        }

        private void frmKOTGenerate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape, which asks for confirmation before closing.
            if (e.KeyChar == 27)
            {
                // Answering No leaves the form open with its lines intact.
                DialogResult iReturn = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (iReturn == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Resets the order header, both grids and the totals. It reloads the KOT number the same
        /// way Load does. The KOT remark, the item entry fields and the tax template are not
        /// touched here.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            DataSet dt = global.GetDataset("Select KOT_No from FO_Config", "tbl");
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                txtKOTNo.Text = dr["KOT_No"].ToString();
            }
            txtGuestID.Text = "";
            lblGuestName.Text = "";
            lblMealPlan.Text = "";
            // Rows are removed without calling showData, so the total boxes are reset by hand
            // below.
            grd.Rows.Clear();
            grdview.Rows.Clear();
            cboSteward.SelectedIndex = -1;
            // Pax goes back to 1, matching its designer default.
            txtPax.Text = "1";
            cboTable.SelectedIndex = -1;
            txtsubtotal.Text = "";
            txtDiscount.Text = "";
            txtTaxes.Text = "";
            // Total resets to "0" while the other totals reset to blank.
            txtTotal.Text = "0";
            cboTable.Focus();
        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves from rate to quantity, skipping the disabled amount box.
            if (e.KeyCode == Keys.Return)
                txtQty.Focus();
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and a single decimal point are accepted.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            // The check is made on the text before the key is applied, so a second '.' is refused
            // once one is present.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Quantity follows the same rules as rate: digits and control keys, with at most one
            // '.', so fractional quantities are allowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discount follows the same digit and single-point rules. showData reads it as a
            // percentage.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // The amount preview is rate times quantity at 2 places: 12.50 and 3 give 37.50. A lone
            // decimal point, as typed before its digits, is not yet a number.
            if (txtRate.Text != "" && txtQty.Text != "")
            {
                if (txtQty.Text != "." && txtRate.Text != ".")
                    txtAmount.Text = (Convert.ToDouble(txtRate.Text) * Convert.ToDouble(txtQty.Text)).ToString("0.00");
            }
        }

        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            // Same formula as txtQty_TextChanged, so the preview follows whichever field changes.
            // If either box is blank, the previous amount stays shown.
            if (txtRate.Text != "" && txtQty.Text != "")
            {
                if (txtQty.Text != "." && txtRate.Text != ".")
                    txtAmount.Text = (Convert.ToDouble(txtRate.Text) * Convert.ToDouble(txtQty.Text)).ToString("0.00");
            }
        }

        /// <summary>
        /// Runs after every successful Add. Quantity goes back to 1, and rate, discount, amount and
        /// remark are emptied. Focus returns to the item name for the next line.
        /// </summary>
        private void clearitem()
        {
            txtnamehd.Text = "";
            // The quantity defaults to 1 for the next item.
            txtQty.Text = "1";
            txtRate.Text = "";
            txtDisc.Text = "";
            txtAmount.Text = "";
            txtItemRemark.Text = "";
            txtnamehd.Focus();
        }

        /// <summary>
        /// Public entry for adding one line. For inclusive tax templates, the price entered is
        /// turned into a net rate first. The row is written in grid column order, and totals are
        /// then rebuilt by showData. Any failure is shown in an error box.
        /// </summary>
        public void filldatainGrid(string ItemCode, string ItemName, double qty, double rate, string itemRemark, string taxstru, string discount)
        {
            try
            {
                double taxfactor = 0;
                bool isIclusive = false;
                // actrate keeps the entered price, so the inclusive case can give rate plus tax
                // back equal to it.
                double actrate = rate;

                double actualtax = 0;
                // Only 'I' (inclusive) lines of the item's tax structure are read here. If there
                // are none, isIclusive stays false and the rate goes to the grid unchanged.
                DataSet ds = global.GetDataset("Select * from POS_TaxStruTrn where TaxStruID='" + global.findtaxtemplateID(taxstru) + "' and calcType='I'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Factors are summed, so two inclusive lines of 5 give 10, and a rate of 110
                    // is backed out to 110*100/110 = 100.
                    taxfactor += Convert.ToDouble(dr["Factor"]);
                    isIclusive = true;
                }
                if (isIclusive == true)
                {
                    // Backs the tax out of an inclusive price, rounding to 2 places. With a rate
                    // of 100 and one inclusive factor of 5: 100*100/105 = 95.24.
                    rate = Convert.ToDouble((rate * 100 / (100 + taxfactor)).ToString("0.00"));
                    foreach (DataRow dr1 in ds.Tables[0].Rows)
                    {
                        // Each tax line is rounded to 2 places on its own before being added, so
                        // the tax total can differ slightly from the summed factor applied once.
                        actualtax += Convert.ToDouble((rate * Convert.ToDouble(dr1["Factor"]) / 100).ToString("0.00"));
                    }
                    // Reduces to actrate - actualtax, so any rounding residue stays in the net
                    // rate and rate plus tax equals the entered price. With 100 and 5%: tax
                    // 95.24*5/100 = 4.76, rate 100 - 4.76 = 95.24.
                    rate = actrate - rate - actualtax + rate;

                }
                // The cell order must match the grid columns: 0 ID, 1 ItemName, 2 Rate, 3 Qty, 4
                // Amount, 5 Tax (template name), 6 Disc, 7 Remark. showData and the save handlers
                // read cells by these indexes.
                String[] strarray = new String[] { ItemCode, ItemName, rate.ToString(), qty.ToString(), (rate * qty).ToString("0.00"), taxstru, discount, itemRemark };
                grd.Rows.Add(strarray);

                // Every row is deselected, and then only the new one is selected. With
                // AllowUserToAddRows off, the last row is always the line just added.
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    grd.Rows[i].Selected = false;
                }
                grd.Rows[grd.Rows.Count - 1].Selected = true;
                // Totals are rebuilt from scratch, so they include the new row together with all
                // earlier ones.
                showData();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }

        /// <summary>
        /// Walks every grid row and rebuilds the Amount cell, subtotal, discount and per-tax sums
        /// in m_strTax. It then writes the four total boxes. filldatainGrid and row deletion call
        /// it after each change.
        /// </summary>
        private void showData()
        {
            int j;
            double subtotal = 0;
            double disc = 0;
            double amt = 0;
            SqlCommand cmd2 = new SqlCommand();
            System.Collections.ArrayList arrlist = new System.Collections.ArrayList();
            string strarray = "";
            bool isdone = false;
            int menunum = 0;
            // Columns 1 and 2 of every tax slot are reset, so the totals are rebuilt from all grid
            // rows on each call rather than accumulated.
            for (int i = 0; i <= taxcount - 1; i++)
            {
                m_strTax[i, 1] = "0";
                m_strTax[i, 2] = "0";
            }
            for (j = 0; j <= grd.Rows.Count - 1; j++)
            {
                // A row with an empty Disc cell is left out of every total. Rows added through
                // btnAdd always have a value because a blank discount becomes "0" first.
                if (grd.Rows[j].Cells[6].FormattedValue.ToString() != "")
                {

                    isdone = false;
                    if (arrlist.Contains(grd.Rows[j].Cells[2].FormattedValue.ToString()))
                    {
                        isdone = true;
                    }

                    if (isdone == false)
                    {
                        arrlist.Add(grd.Rows[j].Cells[2].FormattedValue.ToString());
                        menunum += 1;
                    }


                    // Recomputing Amount from the Qty and Rate cells means edits typed straight
                    // into those grid cells are picked up the next time totals are rebuilt.
                    grd.Rows[j].Cells[4].Value = (Convert.ToDouble(grd.Rows[j].Cells[3].FormattedValue.ToString()) * Convert.ToDouble
                        (grd.Rows[j].Cells[2].FormattedValue.ToString())).ToString("0.00");
                    // The subtotal is the sum of line amounts before discount. Lines of 150 and 50
                    // give 200.
                    subtotal = subtotal + (Convert.ToDouble(grd.Rows[j].Cells[4].FormattedValue.ToString()));
                    // Disc is a percentage of the line amount: an amount of 200 with Disc 10 adds
                    // 20 to the discount.
                    disc = disc + (
                        Convert.ToDouble(grd.Rows[j].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[j].Cells[6].FormattedValue.ToString()) / 100);
                    amt = amt + Convert.ToDouble(grd.Rows[j].Cells[4].Value);

                    #region Calculate Taxes


                    isdone = false;
                    // CalculateTax gets the tax template ID, the line amount and the line discount
                    // amount as text. For an amount of 200 with Disc 10, the discount passed is
                    // 20.
                    strarray = global.objmain.CalculateTax(global.findtaxtemplateID(grd.Rows[j].Cells[5].FormattedValue.ToString()),
                        grd.Rows[j].Cells[4].FormattedValue.ToString(), ((Convert.ToDouble(grd.Rows[j].Cells[4].FormattedValue.ToString()) *
                        Convert.ToDouble(grd.Rows[j].Cells[6].FormattedValue.ToString()) / 100)).ToString(), (List<string>)null);
                    // The tax result is split into records on char 2 and into fields on char 1.
                    // Field 0 is the tax name, matched against m_strTax[,0], and fields 1 and 2
                    // are summed into slots 1 and 2.
                    string[] strarray1 = strarray.Split(Convert.ToChar(2));
                    for (int k = 0; k <= strarray1.Length - 1; k++)
                    {
                        String[] strarr = strarray1[k].Split(Convert.ToChar(1));
                        for (int j1 = 0; j1 <= taxcount - 1; j1++)
                        {
                            if (strarr[0] != null)
                            {
                                if (strarr[0].ToString() == m_strTax[j1, 0])
                                {
                                    // Sums are kept as 2-place text, so each addition converts,
                                    // adds and reformats. A slot that gets 1.50 and then 2.25
                                    // holds "3.75".
                                    m_strTax[j1, 1] = (Convert.ToDouble(m_strTax[j1, 1]) + Convert.ToDouble(strarr[1])).ToString("0.00");
                                    m_strTax[j1, 2] = (Convert.ToDouble(m_strTax[j1, 2]) + Convert.ToDouble(strarr[2])).ToString("0.00");
                                }
                            }
                        }
                    }
                    #endregion

                }

            }

            // The boxes show the rebuilt figures at 2 places. An empty grid gives 0.00 for
            // subtotal and discount.
            txtsubtotal.Text = subtotal.ToString("0.00");
            txtDiscount.Text = disc.ToString("0.00");


            double tot = 0;
            for (int i = 0; i <= taxcount - 1; i++)
            {
                if ((Convert.ToDouble(m_strTax[i, 1]) != 0 || m_strTax[i, 3] == "6" || m_strTax[i, 3] == "7"))
                {
                    // Only slot column 1 is added into the displayed tax total. Column 2 is summed
                    // above but not shown here.
                    tot = tot + Convert.ToDouble(m_strTax[i, 1]);
                }
            }
            txtTaxes.Text = tot.ToString("0.00");
            // The total is subtotal plus taxes minus discount, passed through the shared
            // round-off. Subtotal 200, taxes 36 and discount 20 give a value of 216 before
            // rounding.
            double d = global.objmain.GetRoundOff(subtotal + tot - disc);
            txtTotal.Text = d.ToString("0.00");
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: a blank name, then a blank or "0"
        /// quantity, then a missing list selection or rate. On success the line is added and the
        /// entry fields are cleared.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtnamehd.Text == "")
            {
                MessageBox.Show("Item Name Can't be Blank", "Item Name");
                txtnamehd.Focus();

            }
            else if (txtQty.Text == "" | txtQty.Text == "0")
            {
                MessageBox.Show("Enter Item Qty", "Item Qty");  
                txtQty.Focus();
            }
            else if (txtnamehd.SelectedValue == null || txtRate.Text == "")
            {
                MessageBox.Show("Select Item from the List", "Item Name");
                txtnamehd.Focus();
            }
            else
            {
                if (txtDisc.Text == "")
                    txtDisc.Text = "0";
                // SelectedValue is the item ID bound in binditemcombo. The rate comes from
                // txtRate, which txtnamehd_Leave fills.
                filldatainGrid(txtnamehd.SelectedValue.ToString(), txtnamehd.Text, Convert.ToDouble(txtQty.Text),
                    Convert.ToDouble(txtRate.Text), txtItemRemark.Text, taxtemplate, txtDisc.Text);
                clearitem();
            }
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The delete column is recognised by its header text, so renaming that header
                // disables deletion.
                if (grd.Columns[e.ColumnIndex].HeaderText == "Delete")
                {
                    // Rows with no item name are ignored. After a removal the totals are
                    // recomputed.
                    if (grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
                    {
                        grd.Rows.RemoveAt(e.RowIndex);
                        showData();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }

        /// <summary>
        /// Collects the grid rows into the item table, calls FOOrdTrn with the order header, prints
        /// each order number it returns, and clears the form. The NC KOT path uses the same
        /// parameters apart from the comp guest.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // The rows are built on the table from global.Item(), which must have every column
            // named below. The DataRow indexer fails on an unknown column name.
            DataTable dt1 = global.Item();
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows with an empty hidden ID cell are skipped, and SN still uses the grid
                // position, so numbering can have gaps.
                if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                {
                    DataRow dr = dt1.NewRow();
                    dr["ITEMID"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                    dr["ITEM_QTY"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                    dr["ITEM_RATE"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                    dr["DISC"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                    dr["TAXID"] = global.findtaxtemplateID(grd.Rows[i].Cells[5].FormattedValue.ToString());
                    dr["Remark"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                    dr["SN"] = i + 1;
                    dr["ACT_RATE"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                    dr["Extra1"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                    dt1.Rows.Add(dr);
                }
            }
            // With no usable rows, nothing is sent and the form keeps its state.
            if (dt1.Rows.Count == 0)
            {
                MessageBox.Show("Add Item to Save KOT", "Item Name");
                return;
            }
            // The procedure runs on the shared connection, which must be open.
            SqlCommand cmd = new SqlCommand("FOOrdTrn", global.conn);
            cmd.CommandType = CommandType.StoredProcedure;
            // The property ID here comes from getPropertyID, while popupgridview filters by
            // Get_PropertyId.
            cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
            // The date is passed as "yyyy/MM/dd" text and converted to the DateTime parameter when
            // the command runs.
            cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.ToString("yyyy/MM/dd");
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtKotRemark.Text;
            cmd.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = cboSteward.Text;
            cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cboTable.Text;
            cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
            // The Pax text is converted to Int when the command runs, so it must hold a whole
            // number; an empty Pax goes as 0, as in the NC KOT.
            cmd.Parameters.Add("@PAX", SqlDbType.Int).Value = txtPax.Text == "" ? "0" : txtPax.Text;
            cmd.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = txtGuestID.Text;
            // An empty comp guest marks a normal order. btnNCKot sends the chosen NC type here
            // instead.
            cmd.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
            // The user ID and, below, the IP address come from the main form, so the saved order
            // records who placed it and from where.
            cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
            // The item lines are sent as a table-valued parameter. SN is the 1-based grid
            // position, and ITEM_RATE and ACT_RATE both carry the net rate from the Rate column.
            // Extra1 carries the item name.
            cmd.Parameters.AddWithValue("@tmpitem", dt1);
            cmd.Parameters.AddWithValue("@tmpvariant", null);
            cmd.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
            SqlParameter prm_ORDNN = new SqlParameter("@ORDNN", SqlDbType.NVarChar);
            prm_ORDNN.Size = 100;
            prm_ORDNN.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(prm_ORDNN);
            // There is no catch here. If the procedure fails, the exception leaves the handler
            // before printing and clearing, so the grid keeps its lines.
            cmd.ExecuteNonQuery();

            OrderPrint op = new OrderPrint();
            // @ORDNN returns one or more order numbers joined by '^', up to 100 characters. Each
            // non-empty number is printed separately.
            string[] arr = prm_ORDNN.Value.ToString().Split(new Char[] { '^' });
            // Splitting "A^B^" gives A, B and an empty piece. The empty check skips the trailing
            // empty piece.
            foreach (var item in arr)
            {
                if (item != "")
                {
                    op.PrintOrder(global.AppDate, "", item, false, "N");

                }
            }

            // Clearing afterwards resets the grid and totals and reloads the next KOT number from
            // FO_Config.
            btnclear_Click(this, new EventArgs());
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // On Return for an open-rate item, the rate box is made editable and focused. For a
            // fixed-rate item, Return does nothing here.
            if (e.KeyCode == Keys.Return)
                if (isOpen == true)
                {
                    txtRate.ReadOnly = false;
                    txtRate.Focus();
                }
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on quantity goes to the item remark, the last field before Add.
                txtItemRemark.Focus();
            }
        }

        private void txtItemRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in the remark adds the line, so the keyboard path is item, rate or
                // quantity, remark, then back to item via clearitem.
                btnAdd_Click(this, new EventArgs());
            }
        }

        private void cboSteward_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on the steward jumps straight to item entry, past the other header
                // fields.
                txtnamehd.Focus();
            }
        }

        private void cboTable_Leave(object sender, EventArgs e)
        {
            // An empty table text skips both validation and the guest and order lookups.
            if (cboTable.Text != "")
            {
                // Only an exact match against the loaded tables and occupied rooms is accepted.
                // Any other text keeps focus on the combo.
                int ind = cboTable.FindStringExact(cboTable.Text);
                if (ind == -1)
                {
                    MessageBox.Show("Invalid Table/Room. Please select Table/Room from the list.");
                    cboTable.Focus();
                    return;
                }
            }
            if (cboTable.Text != "")
            {
                // Only in-house ('I') check-ins for this room match. With several rows the last
                // one fills the guest fields, and a table name normally returns none.
                DataSet ds = GetDatasetWithParams("select a.GuestID,GuestName,Meal_Plan,Adult from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and Room_No=@room and a.Status='I'", new SqlParameter("@room", cboTable.Text));
                // With no in-house check-in the guest fields keep their earlier values, because
                // nothing here clears them.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtPax.Text = dr["Adult"].ToString();
                    lblMealPlan.Text = dr["Meal_Plan"].ToString();
                    txtGuestID.Text = dr["GuestID"].ToString();
                    lblGuestName.Text = dr["GuestName"].ToString();
                }

                SqlCommand cmd1 = new SqlCommand();

                 // Only one open order is read. Its steward and Pax override the guest's adult
                 // count set above.
                 DataSet ds1 = GetDatasetWithParams("select top 1 * from FO_D_Order_Trn where tbl=@tbl and sts='O'", new SqlParameter("@tbl", cboTable.Text));

                 foreach (DataRow dr in ds1.Tables[0].Rows)
                 {
                     // popupgridview runs only when an open order exists for this table. Otherwise
                     // the side grid keeps whatever it showed before.
                     popupgridview();
                     cboSteward.Text = dr["stw"].ToString();
                     txtPax.Text = dr["Pax"].ToString();
                 }
            }
        }

        /// <summary>
        /// Fills the side grid with the open orders on the chosen table. Detail lists each item
        /// line with its order number. Summary merges lines by item name across all open orders.
        /// Errors are shown in a message box.
        /// </summary>
        private void popupgridview()
        {
            try
            {
                SqlCommand cmd1 = new SqlCommand();
                if (OptDetail.Checked == true)
                {
                #region Detail
                // Clearing the columns also drops the rows, so each call rebuilds the detail grid
                // from scratch.
                grdview.Columns.Clear();
                grdview.Columns.Add("KOT_No", "KOT No");
                grdview.Columns.Add("Item_Name", "Item Name");
                grdview.Columns.Add("Itm_Qty", "Qty");
                grdview.Columns.Add("itm_Remark", "Remark");

                grdview.Columns[0].Width = 80;
                grdview.Columns[1].Width = 200;
                grdview.Columns[2].Width = 50;
                grdview.Columns[3].Width = 150;
                // Detail mode is limited to the current property and application date. Summary
                // mode below applies neither filter.
                DataSet ds = GetDatasetWithParams("select * from FO_D_Item_trn a where  Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and dt='" + Convert.ToDateTime(global.AppDate).ToString("yyyy/MM/dd") + "' and order_no in (select Order_no from FO_D_ORder_Trn where Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and dt='" + Convert.ToDateTime(global.AppDate).ToString("yyyy/MM/dd") + "' and tbl=@tbl and STS='O') ", new SqlParameter("@tbl", cboTable.Text));
                int itemIndex = 1;
                // The entry grid is cleared here, so unsaved lines are dropped whenever an open
                // order is shown in Detail mode.
                grd.Rows.Clear();
                double amt = 0;

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The KOT No column is filled from each line's Order_No, so lines from
                        // several open orders show which order they belong to.
                        string[] arr = new string[] { dr["Order_No"].ToString(), dr["Item_Name"].ToString(), dr["Item_qty"].ToString(), dr["Item_Remark"].ToString() };
                        grdview.Rows.Add(arr);
                        amt = amt + (Convert.ToDouble(dr["Item_rate"].ToString()) * Convert.ToDouble(dr["Item_qty"].ToString()));
                        itemIndex++;
                    }
                }
                #endregion
                else
                {
                    #region Summary
                    // Any open order on this table is read, whatever its property or date.
                    DataSet ds = GetDatasetWithParams("select * from FO_D_Item_trn a where  order_no in (select Order_no from FO_D_ORder_Trn where  tbl=@tbl and STS='O') ", new SqlParameter("@tbl", cboTable.Text));
                    List<itemtrn> itemList = new List<itemtrn>();
                    double amt = 0;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        itemtrn trn = new itemtrn();
                        trn.itemqty = Convert.ToDouble(dr["Item_Qty"]);
                        trn.itemrate = Convert.ToDouble(dr["Item_Rate"]).ToString("0.00");
                        trn.itemname = dr["Item_Name"].ToString();
                        itemList.Add(trn);
                    }

                    // Lines are merged by item name and their quantities summed, keeping the first
                    // rate seen. "Tea" 2 and "Tea" 3 become one "Tea" row with 5.
                    List<itemtrn> itemList1 = new List<itemtrn>();
                    foreach (itemtrn n in itemList)
                    {
                        bool done = false;
                        // Names in itemList1 are unique, because a name is only added when no
                        // match was found, so at most one entry matches here.
                        foreach (itemtrn n1 in itemList1)
                        {
                            if (n1.itemname == n.itemname)
                            {
                                n1.itemqty = n1.itemqty + n.itemqty;
                                done = true;
                            }
                        }
                        if (done == false)
                        {
                            itemtrn n2 = new itemtrn();
                            n2.itemname = n.itemname;
                            n2.itemqty = n.itemqty;
                            n2.itemrate = n.itemrate;
                            itemList1.Add(n2);
                        }
                    }

                    // The summary grid gets two columns. Its rate is kept in the list but not
                    // shown.
                    grdview.Columns.Clear();
                    grdview.Columns.Add("Item_Name", "Item Name");
                    grdview.Columns.Add("Itm_Qty", "Qty");
                    grdview.Columns[0].Width = 250;
                    grdview.Columns[1].Width = 60;

                    foreach (itemtrn t2 in itemList1)
                    {
                        string[] arr = new string[] { t2.itemname, t2.itemqty.ToString() };
                        grdview.Rows.Add(arr);
                    }
                    #endregion
                }

            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnNCKot_Click(object sender, EventArgs e)
        {
            if (cboTable.Text == "")
            {
                MessageBox.Show("Select Table", "Table");
                cboTable.Focus();
                return;
            }
            // An empty Pax becomes 0 so it converts to the Int parameter.
            if (txtPax.Text == "")
                txtPax.Text = "0";
            DataTable dt1 = global.Item();
            // This is cleared before the dialog so that an empty value afterwards means no NC type
            // was chosen.
            global.g_strcomptype = "";
            frmselectNCType frm = new frmselectNCType();
            // The chosen type is read back from global.g_strcomptype after the modal dialog
            // closes.
            frm.ShowDialog();
            if (global.g_strcomptype == "")
            {
                // Without a type, nothing is sent and the lines stay in the grid.
                MessageBox.Show("NC Order Can't be Saved Without NC Guest", "NC Guest");               
            }
            else
            {
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        DataRow dr = dt1.NewRow();
                        dr["ITEMID"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        dr["ITEM_QTY"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                        dr["ITEM_RATE"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        dr["DISC"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                        dr["TAXID"] = global.findtaxtemplateID(grd.Rows[i].Cells[5].FormattedValue.ToString());
                        dr["Remark"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                        dr["SN"] = i + 1;
                        dr["ACT_RATE"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        dr["Extra1"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                        dt1.Rows.Add(dr);
                    }
                }
                SqlCommand cmd = new SqlCommand("FOOrdTrn", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.ToString("yyyy/MM/dd");
                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtKotRemark.Text;
                cmd.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = cboSteward.Text;
                cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cboTable.Text;
                cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@PAX", SqlDbType.Int).Value = txtPax.Text;
                cmd.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = txtGuestID.Text;
                // The chosen NC type takes the place of the empty comp guest used by a normal
                // save.
                cmd.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = global.g_strcomptype;
                cmd.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.AddWithValue("@tmpitem", dt1);
                cmd.Parameters.AddWithValue("@tmpvariant", null);
                cmd.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                SqlParameter prm_ORDNN = new SqlParameter("@ORDNN", SqlDbType.NVarChar);
                prm_ORDNN.Size = 100;
                prm_ORDNN.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(prm_ORDNN);
                cmd.ExecuteNonQuery();

                OrderPrint op = new OrderPrint();
                string[] arr = prm_ORDNN.Value.ToString().Split(new Char[] { '^' });
                foreach (var item in arr)
                {
                    if (item != "")
                    {
                        op.PrintOrder(global.AppDate, "", item, false, "N");
                    }
                }
            // Clearing happens only after an NC order was sent, inside the branch where a type was
            // chosen.
            btnclear_Click(this, new EventArgs());
            }

        }

        private void cboTable_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This allows '.' more than once and, unlike the rate field, does not limit it.
        /// </summary>
        private void txtPax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys pass, so Pax takes whole numbers, which fits the Int
            // parameter it feeds.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtnamehd_KeyDown(object sender, KeyEventArgs e)
        {
            // Return has no action here. With KeyPreview on, the form's KeyDown moves focus to the
            // next control.
            if (e.KeyCode == Keys.Return)
            {

            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 calls btnItemHelp_Click with this form as the sender.
                btnItemHelp_Click(this, new EventArgs());
            }
        }

        private void txtnamehd_Leave(object sender, EventArgs e)
        {
            if (txtnamehd.Text != "")
            {
                DataSet ds = new DataSet();
                // The item is looked up by its exact name. With several matches the last row sets
                // the rate, tax template and isOpen flag.
                ds = GetDatasetWithParams("Select a.ID,Name,b.taxstruname,a.rate,a.isopen,a.status from FO_ITEM_MST a,POS_TAXSTRU b where a.TAXID=b.ID and a.name=@name", new SqlParameter("@name", txtnamehd.Text));

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Setting the rate text triggers txtRate_TextChanged, so the amount preview
                    // updates as soon as the item is found.
                    txtRate.Text = Convert.ToDouble(dr["rate"]).ToString("0.00");
                    taxtemplate = dr["taxstruname"].ToString();
                    // Reading the column through the name ISOPEN works because DataRow column
                    // lookup ignores case when no exact match exists.
                    isOpen = Convert.ToBoolean(dr["ISOPEN"]);
                }
                // Only open-rate items let the user type a rate. Others keep the master rate and
                // jump to quantity.
                if (isOpen == true)
                {
                    // The designer starts txtRate disabled, so Enabled is what unlocks it here.
                    txtRate.Enabled = true;
                    txtRate.Focus();
                }
                else
                {
                    txtRate.Enabled = false;
                    txtQty.Focus();
                }

            }
            else
            {
                // Leaving an empty item name moves on to saving.
                btnsave.Focus();
            }
        }

        /// <summary>
        /// Releases the designer container when the form is disposed, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKOTGenerate));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMealPlan = new System.Windows.Forms.Label();
            this.lblGuestName = new System.Windows.Forms.Label();
            this.btnnew = new System.Windows.Forms.Button();
            this.txtKOTNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboSteward = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTable = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtnamehd = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtItemRemark = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDisc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnclear = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtTaxes = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtsubtotal = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnNCKot = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKotRemark = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.grdview = new System.Windows.Forms.DataGridView();
            this.optSummary = new System.Windows.Forms.RadioButton();
            this.OptDetail = new System.Windows.Forms.RadioButton();
            this.txtGuestID = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdview)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMealPlan);
            this.groupBox1.Controls.Add(this.lblGuestName);
            this.groupBox1.Controls.Add(this.btnnew);
            this.groupBox1.Controls.Add(this.txtKOTNo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cboSteward);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtPax);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboTable);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblMealPlan
            // 
            this.lblMealPlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMealPlan.Location = new System.Drawing.Point(900, 24);
            this.lblMealPlan.Name = "lblMealPlan";
            this.lblMealPlan.Size = new System.Drawing.Size(62, 24);
            this.lblMealPlan.TabIndex = 133;
            // 
            // lblGuestName
            // 
            this.lblGuestName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGuestName.Location = new System.Drawing.Point(678, 24);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Size = new System.Drawing.Size(213, 24);
            this.lblGuestName.TabIndex = 132;
            // 
            // btnnew
            // 
            this.btnnew.Image = ((System.Drawing.Image)(resources.GetObject("btnnew.Image")));
            this.btnnew.Location = new System.Drawing.Point(643, 24);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new System.Drawing.Size(31, 28);
            this.btnnew.TabIndex = 131;
            this.btnnew.UseVisualStyleBackColor = true;
            // 
            // txtKOTNo
            // 
            this.txtKOTNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKOTNo.Location = new System.Drawing.Point(60, 23);
            this.txtKOTNo.MaxLength = 10;
            this.txtKOTNo.Name = "txtKOTNo";
            this.txtKOTNo.Size = new System.Drawing.Size(142, 25);
            this.txtKOTNo.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 54;
            this.label8.Text = "KOT No.";
            // 
            // cboSteward
            // 
            this.cboSteward.FormattingEnabled = true;
            this.cboSteward.Location = new System.Drawing.Point(529, 24);
            this.cboSteward.Name = "cboSteward";
            this.cboSteward.Size = new System.Drawing.Size(114, 25);
            this.cboSteward.TabIndex = 3;
            this.cboSteward.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSteward_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(468, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 17);
            this.label3.TabIndex = 57;
            this.label3.Text = "Steward";
            // 
            // txtPax
            // 
            this.txtPax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPax.Location = new System.Drawing.Point(430, 24);
            this.txtPax.Name = "txtPax";
            this.txtPax.Size = new System.Drawing.Size(32, 25);
            this.txtPax.TabIndex = 2;
            this.txtPax.Text = "1";
            this.txtPax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPax_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(397, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 56;
            this.label2.Text = "Pax";
            // 
            // cboTable
            // 
            this.cboTable.FormattingEnabled = true;
            this.cboTable.Location = new System.Drawing.Point(294, 24);
            this.cboTable.Name = "cboTable";
            this.cboTable.Size = new System.Drawing.Size(95, 25);
            this.cboTable.TabIndex = 1;
            this.cboTable.SelectedIndexChanged += new System.EventHandler(this.cboTable_SelectedIndexChanged);
            this.cboTable.Leave += new System.EventHandler(this.cboTable_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 55;
            this.label1.Text = "Table/Room";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtnamehd);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtItemRemark);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtDisc);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.txtAmount);
            this.groupBox2.Controls.Add(this.txtQty);
            this.groupBox2.Controls.Add(this.txtRate);
            this.groupBox2.Location = new System.Drawing.Point(7, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(969, 88);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Item Detail";
            // 
            // txtnamehd
            // 
            this.txtnamehd.FormattingEnabled = true;
            this.txtnamehd.Location = new System.Drawing.Point(7, 48);
            this.txtnamehd.Name = "txtnamehd";
            this.txtnamehd.Size = new System.Drawing.Size(378, 25);
            this.txtnamehd.TabIndex = 14;
            this.txtnamehd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnamehd_KeyDown);
            this.txtnamehd.Leave += new System.EventHandler(this.txtnamehd_Leave);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(700, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(153, 19);
            this.label14.TabIndex = 12;
            this.label14.Text = "Item Remark";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtItemRemark
            // 
            this.txtItemRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemRemark.Location = new System.Drawing.Point(698, 48);
            this.txtItemRemark.MaxLength = 50;
            this.txtItemRemark.Name = "txtItemRemark";
            this.txtItemRemark.Size = new System.Drawing.Size(158, 25);
            this.txtItemRemark.TabIndex = 10;
            this.txtItemRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemRemark_KeyDown);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(635, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 19);
            this.label13.TabIndex = 10;
            this.label13.Text = "Disc";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDisc
            // 
            this.txtDisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDisc.Location = new System.Drawing.Point(633, 48);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(56, 25);
            this.txtDisc.TabIndex = 9;
            this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisc_KeyPress);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(538, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 19);
            this.label7.TabIndex = 8;
            this.label7.Text = "Amount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(484, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 19);
            this.label6.TabIndex = 7;
            this.label6.Text = "Qty";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(390, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 19);
            this.label5.TabIndex = 6;
            this.label5.Text = "Rate";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(372, 19);
            this.label4.TabIndex = 5;
            this.label4.Text = "Item Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(859, 46);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 29);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(539, 48);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(86, 25);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(482, 48);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(51, 25);
            this.txtQty.TabIndex = 7;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // txtRate
            // 
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRate.Enabled = false;
            this.txtRate.Location = new System.Drawing.Point(391, 48);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(85, 25);
            this.txtRate.TabIndex = 6;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grd);
            this.groupBox3.Location = new System.Drawing.Point(6, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(661, 274);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ItemName,
            this.Rate,
            this.Qty,
            this.Amount,
            this.Tax,
            this.Disc,
            this.Remark,
            this.Delete});
            this.grd.Location = new System.Drawing.Point(7, 15);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(648, 252);
            this.grd.TabIndex = 0;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item Name";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 150;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 60;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 90;
            // 
            // Tax
            // 
            this.Tax.HeaderText = "Tax";
            this.Tax.Name = "Tax";
            this.Tax.Width = 50;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Dis";
            this.Disc.Name = "Disc";
            this.Disc.Width = 40;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Width = 60;
            // 
            // btnsave
            // 
            this.btnsave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.Location = new System.Drawing.Point(238, 472);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(106, 47);
            this.btnsave.TabIndex = 13;
            this.btnsave.Text = "Save KOT";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclear
            // 
            this.btnclear.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclear.Location = new System.Drawing.Point(454, 472);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(106, 47);
            this.btnclear.TabIndex = 15;
            this.btnclear.Text = "Clear";
            this.btnclear.UseVisualStyleBackColor = true;
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(562, 472);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(106, 47);
            this.btnclose.TabIndex = 16;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtTotal);
            this.groupBox4.Controls.Add(this.txtTaxes);
            this.groupBox4.Controls.Add(this.txtDiscount);
            this.groupBox4.Controls.Add(this.txtsubtotal);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(674, 164);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(302, 140);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            // 
            // txtTotal
            // 
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(164, 107);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(126, 25);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxes
            // 
            this.txtTaxes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxes.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxes.Location = new System.Drawing.Point(164, 76);
            this.txtTaxes.Name = "txtTaxes";
            this.txtTaxes.ReadOnly = true;
            this.txtTaxes.Size = new System.Drawing.Size(126, 25);
            this.txtTaxes.TabIndex = 6;
            this.txtTaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.Location = new System.Drawing.Point(164, 45);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(126, 25);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsubtotal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.Location = new System.Drawing.Point(164, 15);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.ReadOnly = true;
            this.txtsubtotal.Size = new System.Drawing.Size(126, 25);
            this.txtsubtotal.TabIndex = 4;
            this.txtsubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(87, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "Total";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(87, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "Taxes";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(87, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "Discount";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(87, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Sub Total";
            // 
            // btnNCKot
            // 
            this.btnNCKot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNCKot.Location = new System.Drawing.Point(347, 472);
            this.btnNCKot.Name = "btnNCKot";
            this.btnNCKot.Size = new System.Drawing.Size(106, 47);
            this.btnNCKot.TabIndex = 14;
            this.btnNCKot.Text = "NC KOT";
            this.btnNCKot.UseVisualStyleBackColor = true;
            this.btnNCKot.Click += new System.EventHandler(this.btnNCKot_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 443);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 17);
            this.label16.TabIndex = 17;
            this.label16.Text = "KOT Remark";
            // 
            // txtKotRemark
            // 
            this.txtKotRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKotRemark.Location = new System.Drawing.Point(93, 443);
            this.txtKotRemark.MaxLength = 50;
            this.txtKotRemark.Name = "txtKotRemark";
            this.txtKotRemark.Size = new System.Drawing.Size(282, 25);
            this.txtKotRemark.TabIndex = 12;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.grdview);
            this.groupBox5.Controls.Add(this.optSummary);
            this.groupBox5.Controls.Add(this.OptDetail);
            this.groupBox5.Location = new System.Drawing.Point(673, 305);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(304, 213);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            // 
            // grdview
            // 
            this.grdview.BackgroundColor = System.Drawing.Color.White;
            this.grdview.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdview.Location = new System.Drawing.Point(2, 37);
            this.grdview.Name = "grdview";
            this.grdview.RowHeadersVisible = false;
            this.grdview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.grdview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdview.RowTemplate.ReadOnly = true;
            this.grdview.Size = new System.Drawing.Size(296, 171);
            this.grdview.TabIndex = 147;
            // 
            // optSummary
            // 
            this.optSummary.AutoSize = true;
            this.optSummary.Location = new System.Drawing.Point(169, 13);
            this.optSummary.Name = "optSummary";
            this.optSummary.Size = new System.Drawing.Size(80, 21);
            this.optSummary.TabIndex = 1;
            this.optSummary.Text = "Summary";
            this.optSummary.UseVisualStyleBackColor = true;
            // 
            // OptDetail
            // 
            this.OptDetail.AutoSize = true;
            this.OptDetail.Checked = true;
            this.OptDetail.Location = new System.Drawing.Point(24, 13);
            this.OptDetail.Name = "OptDetail";
            this.OptDetail.Size = new System.Drawing.Size(59, 21);
            this.OptDetail.TabIndex = 0;
            this.OptDetail.TabStop = true;
            this.OptDetail.Text = "Detail";
            this.OptDetail.UseVisualStyleBackColor = true;
            // 
            // txtGuestID
            // 
            this.txtGuestID.Location = new System.Drawing.Point(15, 486);
            this.txtGuestID.Name = "txtGuestID";
            this.txtGuestID.Size = new System.Drawing.Size(100, 25);
            this.txtGuestID.TabIndex = 19;
            this.txtGuestID.Visible = false;
            // 
            // frmKOTGenerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 530);
            this.Controls.Add(this.txtGuestID);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.txtKotRemark);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnNCKot);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmKOTGenerate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FOOD KOT GENERATE";
            this.Load += new System.EventHandler(this.frmKOTGenerate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKOTGenerate_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmKOTGenerate_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds one line for the summary view. itemrate is kept as text formatted to 2 places.
        /// </summary>
        public class itemtrn
        {
            /// <summary>
            /// The merge key in Summary mode. Lines are combined only when names match exactly.
            /// </summary>
            public string itemname { get; set; }
            /// <summary>
            /// Taken from the first line seen for a name. Later lines with the same name do not
            /// change it.
            /// </summary>
            public string itemrate { get; set; }
            /// <summary>
            /// For merged lines, the sum of the quantities of every open line with this name.
            /// </summary>
            public double itemqty { get; set; }
        }
    }
}
