/*
 * Food collection report, opened from Food Reports > Collection Report: the settlements
 * (FO_D_REC_TRN) of the food bills of the dates, cancelled bills left out, one row each (Detail)
 * or one row a settlement mode (Summary).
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
    public partial class frmCollectionReport : Form
    {
        public frmCollectionReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the same button painting as the reprint form: one shared gradient for all buttons,
        /// then a red image for btnclose set last.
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

        private void frmCollectionReport_Paint(object sender, PaintEventArgs e)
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
        /// Both pickers start on AppDate, so pressing OK at once reports that single day.
        /// </summary>
        private void frmCollectionReport_Load(object sender, EventArgs e)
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
                if (optSummary.Checked)
                {
                    // Joins each settlement to its mode through SETTID and to its bill by date and
                    // Bill_No. It then sums Amount per mode and Sett_Typ: cash rows of 100 and 50
                    // plus a cash tip of 20 give Cash/Bill/150 and Cash/Tip/20. Grouping is on
                    // Sett_Typ, so two different non-'T' codes give two Bill rows for one mode.
                    // c.STS<>'C' is not true for a null STS, so such bills are left out here.
                    dt = gettable("select b.SETT_DESC,case when a.Sett_Typ='T' then 'Tip' else 'Bill' end as Type,sum(a.Amount) as Amount from FO_D_Rec_Trn a,POS_SETTLEMENT_MST b,FO_D_Bill_Trn c where a.SETTID=b.ID and a.dt=c.DT and a.Bill_No=c.Bill_No and c.STS<>'C' and a.dt>=@from and a.dt<=@to group by b.SETT_DESC,a.Sett_Typ order by b.SETT_DESC");
                    hd = "Collection Report(Summary)";
                }
                else
                {
                    // Returns one row per settlement, carrying the bill's table, the room and UID,
                    // ordered by date and then bill number.
                    dt = gettable("select a.dt,a.Bill_No,c.Tbl,b.SETT_DESC,case when a.Sett_Typ='T' then 'Tip' else 'Bill' end as Type,a.Amount,a.Room,a.UID from FO_D_Rec_Trn a,POS_SETTLEMENT_MST b,FO_D_Bill_Trn c where a.SETTID=b.ID and a.dt=c.DT and a.Bill_No=c.Bill_No and c.STS<>'C' and a.dt>=@from and a.dt<=@to order by a.dt,a.Bill_No");
                    hd = "Collection Report(Detail)";
                }
                // Both modes feed the same layout; the main table takes the rows and subreport 0
                // takes the POS_COMP letterhead.
                FD_COLLECTION_REPORT Report = new FD_COLLECTION_REPORT();
                Report.SetDataSource(dt);
                DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                // The single quotes make Crystal read the heading as a string literal, such as
                // 'Collection Report(Detail) From dd/MM/yyyy To dd/MM/yyyy'. The dates are shown
                // in display format, not the yyyy/MM/dd form used in the query.
                Report.DataDefinition.FormulaFields["hd"].Text = "'" + hd + " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                // The main form's viewer shows the report, and this form stays open for another
                // run.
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
