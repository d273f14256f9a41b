/*
 * Voids an open KOT of the application date, opened from KOT Cancel: its lines go to the KOT
 * history with the reason and the void ticket goes to the kitchen.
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
    /// KOT Cancel: KOT, reason, Save.
    /// </summary>
    public partial class frmKOTCancel : Form
    {
        public frmKOTCancel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws one vertical gradient bitmap, sized to btnclose, in the configured button colours,
        /// and gives that same bitmap and text colour to every Button placed directly on the form;
        /// buttons inside another container are not in this.Controls.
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
            // Drawn after the loop on purpose: the loop has just given btnclose the shared
            // background, and this red-to-dark-red one with white text replaces it.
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
        /// Fills the client area with a 90-degree gradient between the two configured form colours,
        /// then draws a 10-pixel outset border on all four sides.
        /// </summary>
        private void frmKOTCancel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            // Outside the try, so the border is still drawn when building or filling with the
            // gradient brush throws and the empty catch has swallowed it.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// dtpdate only shows the date; every query in this form reads global.AppDate itself, so
        /// changing the picker would change nothing that is saved.
        /// </summary>
        private void frmKOTCancel_Load(object sender, EventArgs e)
        {
            dtpdate.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Rebuilds the list each time the box gets focus, so KOTs opened or closed elsewhere since
        /// the last visit are shown as they now stand; only status O orders of this property and
        /// date are listed.
        /// </summary>
        private void cboKOTNo_Enter(object sender, EventArgs e)
        {
            // Open KOTs of the application date.
            SqlCommand cmd = new SqlCommand("select Order_No from FO_D_Order_Trn where Property_ID=@pid and dt=@dt and STS='O' order by Order_No", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            // Every query here passes dates as yyyy/MM/dd strings; keep that format if one of them
            // is changed.
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            cboKOTNo.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboKOTNo.Items.Add(dr["Order_No"].ToString());
        }

        /// <summary>
        /// Loads the chosen KOT's lines by joining header and item rows on property, date and order
        /// number, only while the header is still open; a KOT closed since the list was built
        /// leaves the grid empty, and Save refuses it.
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
                // Columns: S_No, item, quantity twice, rate with two decimals (12.5 shows as
                // 12.50), remark. Save writes the quantity in column 2 to history as the old
                // quantity.
                grd.Rows.Add(new string[] { dr["S_No"].ToString(), dr["Item_Name"].ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Rate"]).ToString("0.00"), dr["Item_Remark"].ToString() });
            }
        }

        /// <summary>
        /// One history row of a changed line: Flag M modified, C cancelled.
        /// </summary>
        private void writehistory(SqlTransaction trn, string sno, double oldqty, double newqty, string flag)
        {
            // Insert-select: keys, item and rate are copied from the live FO_D_Item_trn row
            // matching property, date, KOT and S_No, so that row must exist when this runs; with
            // no match no history row is written and no error is raised.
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
            // A S_No that isn't an integer throws here, and Save's catch then rolls the whole
            // transaction back.
            cmd.Parameters.AddWithValue("@sno", Convert.ToInt32(sno));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// One audit row per save with station IP, time, user, the given name and type, the reason,
        /// the KOT as Ref_No and MOD fixed to F; the remark reads the form, e.g. "KOT 15 T4", so
        /// call this before clearing.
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
        /// Checks KOT and reason, then in one transaction writes a C history row with new quantity
        /// 0 for every grid line, sets the header from O to C and logs; print, message and clear
        /// follow only the commit.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // An empty grid means the KOT's lines never loaded, so it is treated like no KOT
            // chosen.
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
            // Every command in the try is given this transaction; SqlClient rejects a command on a
            // connection with a pending local transaction unless it is enlisted.
            SqlTransaction trn = global.conn.BeginTransaction();
            try
            {
                foreach (DataGridViewRow row in grd.Rows)
                    writehistory(trn, row.Cells[0].FormattedValue.ToString(), Convert.ToDouble(row.Cells[2].FormattedValue.ToString()), 0, "C");
                // Only the header status changes; the item lines stay in FO_D_Item_trn, and their
                // voided quantities are kept only in the history rows above.
                SqlCommand cmd = new SqlCommand("update FO_D_Order_Trn set STS='C' where Property_ID=@pid and dt=@dt and Order_No=@ord and STS='O'", global.conn, trn);
                cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
                cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                cmd.Parameters.AddWithValue("@ord", ord);
                cmd.ExecuteNonQuery();
                writelog(trn, "FO KOT CANCEL", "C");
                trn.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes history, status and log together, and the form keeps its entries
                // so the user can try again.
                trn.Rollback();
                MessageBox.Show(ex.Message.ToString(), "Error");
                return;
            }
            // The void ticket goes to the kitchen.
            OrderPrint op = new OrderPrint();
            // It runs after the commit, so the cancel stays saved even if printing fails.
            op.PrintOrder(global.AppDate, "", ord, false, "C");
            MessageBox.Show("KOT No. " + ord + " Cancelled", "KOT Cancel");
            // Clearing the items too makes the next focus reload the list, where this KOT, now C,
            // no longer appears.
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
