/*
 * Operation log for a date range, opened from Report > MIS Report > Operation Log. Transaction
 * lists POS_Transaction_log (edits, cancellations and other operations on postings, receipts and
 * bills, with reason and reference), Master lists POS_Master_log (master records saved), each
 * with time, user and machine address; the User box keeps one user's entries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmOperationLog : Form
    {
        public frmOperationLog()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// One gradient bitmap, sized to btnok, serves every button on the form; btnclose then gets
        /// its own red one.
        /// </summary>
        private void ColorButton()
        {
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // Both buttons sit directly on the form rather than in panel1, so the loop styles both
            // before btnclose gets its red image.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap vbitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap1))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap1.Width, vbitmap1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            btnclose.BackgroundImage = vbitmap1;
            btnclose.ForeColor = Color.White;
        }

        private void frmOperationLog_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // When the client area has zero size the brush constructor throws, and the empty
                // catch skips painting for that call.
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs a select on global.conn; values come as name, value pairs ("@dt", date, ...).
        /// </summary>
        private DataTable gettable(string sql, params object[] values)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                // Values must come in name, value pairs; a null value is sent as DBNull, and each
                // name must match a placeholder in the statement.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmOperationLog_Load(object sender, EventArgs e)
        {
            // Both pickers default to the application date, so an untouched range covers one day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // The union removes a user id that appears in both logs, so each id is listed once.
            DataSet ds = global.GetDataset("select distinct UID from POS_Transaction_log union select distinct UID from POS_Master_log", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // NULL and empty ids are left out of the list.
                if (dr["UID"].ToString() != "") cbouser.Items.Add(dr["UID"].ToString());
            }
            ColorButton();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // A single schema serves both log kinds, so one copy loop and one DataTable feed
                // either report.
                DataTable tbl = new DataTable("OperationLog");
                tbl.Columns.Add("dt", typeof(DateTime));
                tbl.Columns.Add("time", typeof(string));
                tbl.Columns.Add("Uid", typeof(string));
                tbl.Columns.Add("IPAdd", typeof(string));
                tbl.Columns.Add("Operation", typeof(string));
                tbl.Columns.Add("RefNo", typeof(string));
                tbl.Columns.Add("Remark", typeof(string));
                tbl.Columns.Add("Reason", typeof(string));
                tbl.Columns.Add("Module", typeof(string));
                tbl.Columns.Add("Type", typeof(string));

                // DT holds the time too, so the range runs to the start of the day after To Date.
                string sql;
                // The Master statement returns empty strings under the Transaction column names,
                // so both statements yield identical columns and the copy loop below works for
                // either; a To Date of the 5th sends the 6th at midnight as @to, keeping entries
                // late on the 5th.
                if (opttransaction.Checked) sql = "select DT,UID,IPADD,TRN as Operation,Ref_No,Remark,Reason,MOD,Trans_Type from POS_Transaction_log where DT>=@from and DT<@to";
                else sql = "select DT,UID,IPADD,MST as Operation,'' as Ref_No,DAT as Remark,'' as Reason,'' as MOD,'' as Trans_Type from POS_Master_log where DT>=@from and DT<@to";
                DataTable dt;
                // An empty box means every user; the combo also accepts typed text, which must
                // match a UID exactly through @uid.
                if (cbouser.Text == "")
                    dt = gettable(sql + " order by DT", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date.AddDays(1));
                else
                    dt = gettable(sql + " and UID=@uid order by DT", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date.AddDays(1), "@uid", cbouser.Text);
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    // The date column keeps only the day, and the time goes out as 24-hour text
                    // such as 14:05:09.
                    rw["dt"] = Convert.ToDateTime(dr["DT"]).Date;
                    rw["time"] = Convert.ToDateTime(dr["DT"]).ToString("HH:mm:ss");
                    rw["Uid"] = dr["UID"].ToString();
                    rw["IPAdd"] = dr["IPADD"].ToString();
                    rw["Operation"] = dr["Operation"].ToString();
                    rw["RefNo"] = dr["Ref_No"].ToString();
                    rw["Remark"] = dr["Remark"].ToString();
                    rw["Reason"] = dr["Reason"].ToString();
                    rw["Module"] = dr["MOD"].ToString();
                    rw["Type"] = dr["Trans_Type"].ToString();
                    tbl.Rows.Add(rw);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                // The layout follows the same radio choice as the query, so columns and layout
                // always agree.
                if (opttransaction.Checked) cryRpt = new Report.FO_Transaction_Log();
                else cryRpt = new Report.FO_Master_Log();
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The trailing quote closes the string literal that each header text opens with
                // its leading quote.
                string period = " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                if (opttransaction.Checked) cryRpt.DataDefinition.FormulaFields["header"].Text = "'Transaction Log" + period;
                else cryRpt.DataDefinition.FormulaFields["header"].Text = "'Master Log" + period;
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any failure in loading or printing shows only the message, and no report is
                // opened.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
