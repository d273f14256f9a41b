/*
 * Food item sales report, opened from Food Reports > Item Sales Report (ReportFlag "I"): the
 * quantities and amounts of each item on the bills of the dates, cancelled and NC bills left out.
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
    public partial class frmItemSalesReport : Form
    {
        // Set by the menu before ShowDialog ("I" for the item sales report).
        public string ReportFlag = "";

        public frmItemSalesReport()
        {
            InitializeComponent();
        }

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

        private void frmItemSalesReport_Paint(object sender, PaintEventArgs e)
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

        private void frmItemSalesReport_Load(object sender, EventArgs e)
        {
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
                // Only the item-wise layout ("I") exists.
                dt = gettable("select h.Name as Category,i.Item_Name,sum(i.Item_Qty) as Qty,sum(i.Item_Qty*i.Item_Rate) as Amount,sum(i.Item_Qty*i.Item_Rate*i.Item_DISC/100) as Discount,sum(i.Item_Tax1+i.Item_Tax2+i.Item_Tax3+i.Item_Tax4) as Taxes from FO_D_Bill_Trn b,FO_D_Order_Trn o,FO_D_Item_trn i,FO_ITEM_MST m,FO_Transaction_Head_Mst h where o.Bill_No=b.Bill_No and o.dt=b.DT and i.Order_No=o.Order_No and i.dt=o.dt and o.STS<>'C' and i.ItemID=m.ID and m.Head=h.Code and b.STS in ('B','P') and b.DT>=@from and b.DT<=@to group by h.Name,i.Item_Name order by h.Name,i.Item_Name");
                hd = "Item Sales Report";
                FD_ITEM_SALES Report = new FD_ITEM_SALES();
                Report.SetDataSource(dt);
                DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                Report.DataDefinition.FormulaFields["hd"].Text = "'" + hd + " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(Report);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
