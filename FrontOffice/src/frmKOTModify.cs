/*
 * Modifies an open KOT of the application date, opened from Kot Modify: a changed quantity is
 * kept in the KOT history and the modified ticket goes to the kitchen; 0 cancels the line.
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
    /// <summary>
    /// KOT Modify: New Qty per line, reason, Save.
    /// </summary>
    public partial class frmKOTModify : Form
    {
        public frmKOTModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives every Button directly on the form one shared gradient bitmap in the configured
        /// button colours, then replaces btnclose's with a red one and white text; the loop must
        /// come first or the red would be overwritten.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bm = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                Rectangle re = new Rectangle(0, 0, bm.Width, bm.Height);
                using (var br = new LinearGradientBrush(re, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            foreach (var ctrl in this.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }
            Bitmap bm1 = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm1))
            {
                Rectangle re = new Rectangle(0, 0, bm1.Width, bm1.Height);
                using (var br = new LinearGradientBrush(re, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            this.btnclose.BackgroundImage = bm1;
            this.btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Gradient fill of the client area; any exception from it is swallowed so the 10-pixel
        /// outset border below is still drawn.
        /// </summary>
        private void frmKOTModify_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// The picker only displays global.AppDate, which is what every query here uses.
        /// </summary>
        private void frmKOTModify_Load(object sender, EventArgs e)
        {
            dtpdate.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Lists open KOTs of this property and the application date on focus; once btnclear has
        /// emptied the grid, the next visit rebuilds the list.
        /// </summary>
        private void cboKOTNo_Enter(object sender, EventArgs e)
        {
            // Open KOTs of the application date (kept while a KOT's lines are being edited).
            if (grd.Rows.Count > 0) return;
            SqlCommand cmd = new SqlCommand("select Order_No from FO_D_Order_Trn where Property_ID=@pid and dt=@dt and STS='O' order by Order_No", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            cboKOTNo.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboKOTNo.Items.Add(dr["Order_No"].ToString());
        }

        /// <summary>
        /// Reloads the grid for the chosen KOT, joining header and lines and requiring the header
        /// still be open, so a KOT closed since the list was built shows no lines and Save refuses
        /// it.
        /// </summary>
        private void cboKOTNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            lblTable.Text = "";
            SqlCommand cmd = new SqlCommand("select a.Tbl,b.S_No,b.Item_Name,b.Item_Qty,b.Item_Rate,b.Item_Remark from FO_D_Order_Trn a,FO_D_Item_trn b where a.Property_ID=b.Property_ID and a.dt=b.dt and a.Order_No=b.Order_No and a.Property_ID=@pid and a.dt=@dt and a.Order_No=@ord and a.STS='O' order by b.S_No", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            cmd.Parameters.AddWithValue("@ord", cboKOTNo.Text);
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lblTable.Text = dr["Tbl"].ToString();
                // Both quantity columns start with the stored quantity: column 2 is read-only and
                // keeps it, column 3 (New Qty) is the only editable column, so a line left alone
                // compares equal in Save and is skipped.
                grd.Rows.Add(new string[] { dr["S_No"].ToString(), dr["Item_Name"].ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Rate"]).ToString("0.00"), dr["Item_Remark"].ToString() });
            }
        }

        /// <summary>
        /// One history row of a changed line: Flag M modified, C cancelled.
        /// </summary>
        private void writehistory(SqlTransaction trn, string sno, double oldqty, double newqty, string flag)
        {
            // Copies keys, item and rate from the live line by insert-select, so it must run
            // before that line is deleted; with no matching row nothing is inserted and nothing
            // fails.
            SqlCommand cmd = new SqlCommand("insert into FO_D_Item_Trn_His(Property_ID,dt,Order_No,S_No,ItemID,Item_Name,Old_Qty,New_Qty,Item_Rate,Flag,Reason,UID,Time) select Property_ID,dt,Order_No,S_No,ItemID,Item_Name,@old,@new,Item_Rate,@flag,@reason,@uid,@time from FO_D_Item_trn where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
            cmd.Parameters.AddWithValue("@old", oldqty);
            cmd.Parameters.AddWithValue("@new", newqty);
            cmd.Parameters.AddWithValue("@flag", flag);
            cmd.Parameters.AddWithValue("@reason", txtReason.Text);
            cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
            cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            cmd.Parameters.AddWithValue("@ord", cboKOTNo.Text);
            cmd.Parameters.AddWithValue("@sno", Convert.ToInt32(sno));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// One audit row per save, with the given transaction name and type, MOD fixed to F and a
        /// remark built from the form, e.g. "KOT 15 T4"; it reads lblTable, so call it before the
        /// form is cleared.
        /// </summary>
        private void writelog(SqlTransaction trn, string trntype, string type)
        {
            SqlCommand cmd = new SqlCommand("insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MOD,Trans_Type) values(@ip,@now,@uid,@trn,@remark,@reason,@ord,'F',@type)", global.conn, trn);
            cmd.Parameters.AddWithValue("@ip", global.objmain.Get_IPADD());
            cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
            cmd.Parameters.AddWithValue("@trn", trntype);
            cmd.Parameters.AddWithValue("@remark", "KOT " + cboKOTNo.Text + " " + lblTable.Text);
            cmd.Parameters.AddWithValue("@reason", txtReason.Text);
            cmd.Parameters.AddWithValue("@ord", cboKOTNo.Text);
            cmd.Parameters.AddWithValue("@type", type);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Validates every New Qty before opening the transaction, then for each changed line
        /// writes history and deletes or updates it, cancels the header if no line is left, logs
        /// and commits; printing and clearing follow the commit.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            if (cboKOTNo.Text == "" || grd.Rows.Count == 0)
            {
                MessageBox.Show("Select KOT Number", "KOT No");
                cboKOTNo.Focus();
                return;
            }
            if (txtReason.Text == "")
            {
                MessageBox.Show("Reason Can't be Blank", "Reason");
                txtReason.Focus();
                return;
            }
            string ord = cboKOTNo.Text;
            foreach (DataGridViewRow row in grd.Rows)
            {
                double q;
                // TryParse follows the current culture; text that doesn't parse, or a negative
                // value, stops the save before anything is written. Zero is allowed, as it cancels
                // the line, and the message doesn't say which row failed.
                if (!double.TryParse(row.Cells[3].FormattedValue.ToString(), out q) || q < 0)
                {
                    MessageBox.Show("Invalid Qty", "Item Qty");
                    return;
                }
            }
            SqlTransaction trn = global.conn.BeginTransaction();
            try
            {
                bool changed = false;
                foreach (DataGridViewRow row in grd.Rows)
                {
                    string sno = row.Cells[0].FormattedValue.ToString();
                    // Both values are parsed back from the grid's text, so an untouched line gives
                    // the same string and the exact comparison below sees them equal.
                    double oldqty = Convert.ToDouble(row.Cells[2].FormattedValue.ToString());
                    double newqty = Convert.ToDouble(row.Cells[3].FormattedValue.ToString());
                    if (oldqty == newqty) continue;
                    changed = true;
                    // A quantity of 0 cancels the line; any other changes it with its taxes.
                    writehistory(trn, sno, oldqty, newqty, newqty == 0 ? "C" : "M");
                    SqlCommand cmd;
                    if (newqty == 0)
                        cmd = new SqlCommand("delete from FO_D_Item_trn where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
                    else
                    {
                        cmd = new SqlCommand("update FO_D_Item_trn set Item_Qty=@qty,Item_Tax1=Item_Tax1*@f,Item_Tax2=Item_Tax2*@f,Item_Tax3=Item_Tax3*@f,Item_Tax4=Item_Tax4*@f where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
                        cmd.Parameters.AddWithValue("@qty", newqty);
                        // Taxes are scaled by the ratio of quantities while the rate is left as it
                        // is: going from 2 to 3 gives a factor of 1.5, so a tax of 10.00 becomes
                        // 15.00.
                        cmd.Parameters.AddWithValue("@f", newqty / oldqty);
                    }
                    // These four keys are shared by both commands, so they are added after the
                    // branch; the delete uses only them.
                    cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
                    cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@ord", ord);
                    cmd.Parameters.AddWithValue("@sno", Convert.ToInt32(sno));
                    cmd.ExecuteNonQuery();
                }
                // With no line changed no row has been written; the rollback only ends the
                // transaction, and no log row is made.
                if (!changed)
                {
                    trn.Rollback();
                    MessageBox.Show("Nothing Modified", "KOT Modify");
                    return;
                }
                // A KOT left with no line is cancelled.
                SqlCommand cmd1 = new SqlCommand("update FO_D_Order_Trn set STS='C' where Property_ID=@pid and dt=@dt and Order_No=@ord and not exists(select S_No from FO_D_Item_trn b where b.Property_ID=@pid and b.dt=@dt and b.Order_No=@ord)", global.conn, trn);
                cmd1.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
                cmd1.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                cmd1.Parameters.AddWithValue("@ord", ord);
                cmd1.ExecuteNonQuery();
                // The log is typed M even when the statement above has just cancelled the whole
                // KOT.
                writelog(trn, "FO KOT MODIFY", "M");
                trn.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes every history, line, header and log change of this save, and the
                // grid keeps the user's edits for another try.
                trn.Rollback();
                MessageBox.Show(ex.Message.ToString(), "Error");
                return;
            }
            // The modified ticket shows the KOT as it now stands.
            OrderPrint op = new OrderPrint();
            // Runs after the commit, so the modification stays saved even if printing fails.
            op.PrintOrder(global.AppDate, "", ord, false, "M");
            MessageBox.Show("KOT No. " + ord + " Modified", "KOT Modify");
            // Clearing empties the grid and the list, so the next focus on the KOT box reloads the
            // open KOTs.
            btnclear_Click(this, new EventArgs());
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            cboKOTNo.Text = "";
            cboKOTNo.Items.Clear();
            grd.Rows.Clear();
            lblTable.Text = "";
            txtReason.Text = "";
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
