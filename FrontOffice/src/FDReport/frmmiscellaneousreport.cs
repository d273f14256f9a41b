/*
 * The food KOT and bill registers; which one comes from the report flag the menu passes through
 * objmain.Set_reportflag: ORDREG KOT register, COMP NC KOTs, ORDCAN void KOTs, ORDMOD modified
 * KOTs (the KOT history), DISBILL discounted bills, BILLCAN cancelled bills, BILLMOD bill
 * modifications.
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
    public partial class frmmiscellaneousreport : Form
    {
        public frmmiscellaneousreport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes both gradient bitmaps from btnclose, so every button gets an image the size of the
        /// close button. Buttons of another size still show it, but as a background image.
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
            // Only buttons placed directly on the form are styled; this.Controls does not reach
            // buttons inside panels or group boxes. All of them share the one bitmap.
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
            // Set after the loop so the close button ends up red even though the loop gave it the
            // shared theme image.
            this.btnclose.BackgroundImage = bm1;
            this.btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Fills the client area with the theme gradient, then draws a 10-pixel outset border on
        /// all four sides.
        /// </summary>
        private void frmmiscellaneousreport_Paint(object sender, PaintEventArgs e)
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

        private void frmmiscellaneousreport_Load(object sender, EventArgs e)
        {
            // The menu's report flag names the report.
            string flag = Main.objmain.reportflag;
            // Any flag not listed here, ORDREG included, gets the KOT Register title. This matches
            // the fallback branch in btnok_Click.
            this.Text = flag == "COMP" ? "NC KOT Report" : flag == "ORDCAN" ? "Void KOT Report" : flag == "ORDMOD" ? "Modify KOT Report" : flag == "DISBILL" ? "Discount Report" : flag == "BILLCAN" ? "Void Bill Report" : flag == "BILLMOD" ? "Bill Modify Report" : "KOT Register";
            // Both pickers start on the application date, so by default the range covers that
            // single day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private DataTable gettable(string sql)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
            da.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                string hd;
                DataTable dt;
                string flag = Main.objmain.reportflag;
                // Gives one row per KOT item line with its order header, and Amount is qty × rate.
                // For example, 3 at 40 gives 120.
                string items = "select a.dt,a.Order_No,a.Tbl,a.Stw,a.NC_Guest,a.STS,a.Bill_No,b.Item_Name,b.Item_Qty,b.Item_Rate,b.Item_Qty*b.Item_Rate as Amount from FO_D_Order_Trn a,FO_D_Item_trn b where a.Property_ID=b.Property_ID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>=@from and a.dt<=@to";
                // Joins each history row to its order so the row gets the table and bill number. A
                // history row with no matching order is dropped.
                string his = "select a.dt,a.Order_No,b.Tbl,b.Bill_No,a.Item_Name,a.Old_Qty,a.New_Qty,a.Item_Rate,a.Reason,a.UID,a.Time from FO_D_Item_Trn_His a,FO_D_Order_Trn b where a.Property_ID=b.Property_ID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>=@from and a.dt<=@to";
                // Amount and Discount are summed over the item lines of every order with this bill
                // number on this date. For example, qty 2 at rate 100 with Item_DISC 10 adds 200
                // to Amount and 20 to Discount. A bill with no lines gets null for both.
                string bills = "select a.DT,a.Bill_No,a.Tbl,(select sum(i.Item_Qty*i.Item_Rate) from FO_D_Order_Trn o,FO_D_Item_trn i where i.Order_No=o.Order_No and i.dt=o.dt and o.Bill_No=a.Bill_No and o.dt=a.DT) as Amount,(select sum(i.Item_Qty*i.Item_Rate*i.Item_DISC/100) from FO_D_Order_Trn o,FO_D_Item_trn i where i.Order_No=o.Order_No and i.dt=o.dt and o.Bill_No=a.Bill_No and o.dt=a.DT) as Discount,a.Total,a.Remark,a.UID from FO_D_Bill_Trn a where a.DT>=@from and a.DT<=@to";
                if (flag == "COMP")
                {
                    // A KOT counts as NC when NC_Guest is set. Cancelled KOTs (STS 'C') are left
                    // out.
                    dt = gettable(items + " and isnull(a.NC_Guest,'')<>'' and a.STS<>'C' order by a.dt,a.Order_No,b.S_No");
                    hd = "NC KOT Report";
                }
                else if (flag == "ORDCAN")
                {
                    // Cancelled KOTs and lines, from the KOT history.
                    dt = gettable(his + " and a.Flag='C' order by a.dt,a.Order_No,a.S_No");
                    hd = "Void KOT Report";
                }
                else if (flag == "ORDMOD")
                {
                    dt = gettable(his + " and a.Flag='M' order by a.dt,a.Order_No,a.S_No");
                    hd = "Modified KOT Report";
                }
                else if (flag == "DISBILL")
                {
                    // Only billed or paid bills are included. The foreach below removes bills
                    // whose Discount is null or zero. It can remove rows while looping because
                    // DataTable.Select returns a separate array.
                    dt = gettable(bills + " and a.STS in ('B','P') order by a.DT,a.Bill_No");
                    // Only bills that carry a discount.
                    foreach (DataRow dr in dt.Select("Discount is null or Discount=0"))
                        dt.Rows.Remove(dr);
                    hd = "Discount Report";
                }
                else if (flag == "BILLCAN")
                {
                    dt = gettable(bills + " and a.STS='C' order by a.DT,a.Bill_No");
                    hd = "Void Bill Report";
                }
                else if (flag == "BILLMOD")
                {
                    // Bill Modify keeps its changes in the KOT history as Flag B.
                    dt = gettable(his + " and a.Flag='B' order by a.dt,b.Bill_No,a.Order_No,a.S_No");
                    hd = "Bill Modify Report";
                }
                else
                {
                    // This is the default branch for ORDREG and any unknown flag. It applies no
                    // status filter, so cancelled KOTs appear too.
                    dt = gettable(items + " order by a.dt,a.Order_No,b.S_No");
                    hd = "KOT Register";
                }
                // Every branch fills a table and a heading, but the column sets differ: items,
                // history or bills. One report object displays all of them.
                FD_MISC_REPORT Report = new FD_MISC_REPORT();
                Report.SetDataSource(dt);
                DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport shows the company header rows from POS_COMP.
                Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                // The heading is wrapped in single quotes so the formula field reads it as a
                // string literal. A heading that contains a quote would break the formula.
                Report.DataDefinition.FormulaFields["hd"].Text = "'" + hd + " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(Report);
            }
            catch (Exception ex)
            {
                // Any failure shows its message, and no viewer opens. This covers the query, a
                // missing formula field or subreport, and the report itself.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
