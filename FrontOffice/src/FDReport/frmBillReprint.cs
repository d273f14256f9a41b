/*
 * Reprints a KOT or a food bill; the caller sets Text to "KOT Reprint" or "Bill Reprint", which
 * picks the one. The date lists that day's KOTs or bills (cancelled ones left out); Print sends
 * the KOT to the kitchen printers marked as a reprint, or the bill to the bill printer in the
 * FO_Config.FBill_Format layout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
    public partial class frmBillReprint : Form
    {
        public frmBillReprint()
        {
            InitializeComponent();
        }

        // The caption set by the menu picks the KOT reprint.
        private bool kotmode
        {
            // The match is exact and case-sensitive, so any other caption, including "Bill
            // Reprint", gives bill mode.
            get { return this.Text == "KOT Reprint"; }
        }

        /// <summary>
        /// Paints one vertical gradient bitmap the size of btnclose and shares it across the form's
        /// buttons, which stretch it. It then gives btnclose its own red-to-dark-red image with
        /// white text.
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
            // OfType<Button> sees only direct children of the form, here btnok and btnclose; the
            // btnclose assignments below must come after this loop or they would be overwritten.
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
        /// An exception while building the brush, for example from an empty client rectangle, only
        /// skips the background; the 10-pixel outset border is still drawn.
        /// </summary>
        private void frmBillReprint_Paint(object sender, PaintEventArgs e)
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
        /// Setting the date raises ValueChanged, and so bindno, only when the value actually
        /// changes; the explicit bindno call covers the case where AppDate already equals the
        /// picker value.
        /// </summary>
        private void frmBillReprint_Load(object sender, EventArgs e)
        {
            label2.Text = kotmode ? "KOT No." : "Bill No.";
            dateTimePicker1.Value = global.AppDate;
            bindno();
            ColorButton();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bindno();
        }

        /// <summary>
        /// Filters out status 'C', and isnull keeps rows whose STS is null. Each call rebinds the
        /// combo and clears the table box.
        /// </summary>
        private void bindno()
        {
            SqlDataAdapter da;
            if (kotmode)
                da = new SqlDataAdapter("select Order_No as No,Tbl from FO_D_Order_Trn where dt=@dt and isnull(STS,'')<>'C' order by Order_No", global.conn);
            else
                da = new SqlDataAdapter("select Bill_No as No,Tbl from FO_D_Bill_Trn where dt=@dt and isnull(STS,'')<>'C' order by Bill_No", global.conn);
            // Formatting as yyyy/MM/dd text drops the time part of the picker value, so only the
            // day is passed.
            da.SelectCommand.Parameters.AddWithValue("@dt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            // Binding can select the first row and raise SelectedIndexChanged; resetting to -1
            // afterwards leaves nothing chosen, so Print refuses until the user picks a number.
            cboBillNo.DataSource = dt;
            cboBillNo.DisplayMember = "No";
            cboBillNo.ValueMember = "No";
            cboBillNo.SelectedIndex = -1;
            txtTable.Text = "";
        }

        /// <summary>
        /// SelectedItem is null at index -1, which leaves the table box empty.
        /// </summary>
        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTable.Text = "";
            DataRowView drv = cboBillNo.SelectedItem as DataRowView;
            if (drv != null)
                txtTable.Text = drv["Tbl"].ToString();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // With a DropDownList and no selection, Text is empty; this is the only check made
                // before printing.
                if (cboBillNo.Text == "")
                {
                    MessageBox.Show(kotmode ? "Select KOT No." : "Select Bill No.", kotmode ? "KOT No" : "Bill No");
                    return;
                }
                // The slot is emptied first so only this text is previewed.
                global.objmain.Get_ReturnValue();
                if (kotmode)
                {
                    OrderPrint op = new OrderPrint();
                    op.PrintOrder(dateTimePicker1.Value, "", cboBillNo.Text, chkpreview.Checked, "O");
                }
                else
                {
                    // The combo's table holds only No and Tbl, so the bill's Total is read again
                    // for that date and number.
                    SqlDataAdapter da = new SqlDataAdapter("select Total from FO_D_Bill_Trn where dt=@dt and Bill_No=@billno", global.conn);
                    da.SelectCommand.Parameters.AddWithValue("@dt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    da.SelectCommand.Parameters.AddWithValue("@billno", cboBillNo.Text);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    double total = 0;
                    // A missing row or a null Total leaves total at 0: DBNull converts to "" and
                    // fails the test.
                    if (dt.Rows.Count > 0 && dt.Rows[0]["Total"].ToString() != "")
                        total = Convert.ToDouble(dt.Rows[0]["Total"]);
                    FoodBillPrint bp = new FoodBillPrint();
                    bp.PrintBill(dateTimePicker1.Value, "", cboBillNo.Text, chkpreview.Checked, total);
                }
                // The earlier comment shows that Get_ReturnValue empties the slot as it reads. The
                // text is therefore written back before frmShowBill opens, and an empty value
                // opens no dialog.
                if (chkpreview.Checked)
                {
                    string text = global.objmain.Get_ReturnValue();
                    if (text != "")
                    {
                        global.objmain.Set_ReturnValue(text);
                        frmShowBill sb = new frmShowBill();
                        sb.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, the print or the preview shows only its message;
                // nothing is retried.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
