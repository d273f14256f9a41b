/*
 * Guest report, opened from Report > Guest Report. Print lists the front-office guests with
 * their contact details, identity, company and birth/anniversary dates, and their stays:
 * "Stayed in Period" keeps the guests who arrived between the two dates and counts those
 * stays, "All Guests" lists every guest with all their stays. Cancelled check-ins do not count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmCustomerReport : Form
    {
        public frmCustomerReport()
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
            // Every Button placed directly on the form gets this one bitmap; btnclose's red image
            // is set after this loop, so the loop does not replace it.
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

        private void frmCustomerReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A client area with zero width or height makes LinearGradientBrush throw
                // ArgumentException; the empty catch skips the paint in that case.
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
            // Arguments pair up as name then value; an odd count throws IndexOutOfRangeException,
            // and the guest query passes none at all.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value is sent as DBNull.Value; each parameter's type follows its value,
                // so dr["ID"] keeps the type of its column.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmCustomerReport_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, so the default period is that one day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Looks up a company name by ID: "" and "0" mean no company and return "" without a query;
        /// an unknown ID also gives "", and if several rows match, the last one read wins.
        /// </summary>
        private string findcompany(string compid)
        {
            string compname = "";
            if (compid != "" && compid != "0")
            {
                DataTable dt = gettable("select Name from FO_Company_Master where ID=@id", "@id", compid);
                foreach (DataRow dr in dt.Rows)
                {
                    compname = dr["Name"].ToString();
                }
            }
            return compname;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl = new DataTable("Guest");
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("Address", typeof(string));
                tbl.Columns.Add("Phone", typeof(string));
                tbl.Columns.Add("Email", typeof(string));
                tbl.Columns.Add("CompanyName", typeof(string));
                tbl.Columns.Add("IDType", typeof(string));
                tbl.Columns.Add("IDNo", typeof(string));
                tbl.Columns.Add("dob", typeof(DateTime));
                tbl.Columns.Add("dom", typeof(DateTime));
                tbl.Columns.Add("Visits", typeof(int));
                tbl.Columns.Add("LastArrival", typeof(DateTime));
                tbl.Columns.Add("LastRoom", typeof(string));

                // Only guests with Flag 'F' are read; for each of them the loop runs a stays query
                // and, through findcompany, often a company query, so the query count grows with
                // the number of guests.
                DataTable dt = gettable("select ID,Title,GuestName,Address_Line1,Address_Line2,Phone,Email,Company,ID_Type,ID_No,dob,dom from POS_Guest where Flag='F' order by GuestName");
                foreach (DataRow dr in dt.Rows)
                {
                    DataTable stays;
                    // Both queries join FO_Checkin to drop check-ins whose Status is 'C', and
                    // return one row per room of each stay with the oldest arrival first.
                    if (optperiod.Checked)
                        stays = gettable("select b.GR_No,b.Arr_Date,b.Room_No from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and a.Status<>'C' and b.GuestID=@id and b.Arr_Date>=@from and b.Arr_Date<=@to order by b.Arr_Date", "@id", dr["ID"], "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                    else
                        stays = gettable("select b.GR_No,b.Arr_Date,b.Room_No from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and a.Status<>'C' and b.GuestID=@id order by b.Arr_Date", "@id", dr["ID"]);
                    // In period mode a guest with no stay in the range is left out; with All
                    // Guests such a guest is still listed, with Visits 0 and LastArrival and
                    // LastRoom left null.
                    if (optperiod.Checked && stays.Rows.Count == 0) continue;

                    DataRow rw = tbl.NewRow();
                    // Trim drops the joining space when one part is empty, so a guest with no
                    // Title shows only the name.
                    rw["GuestName"] = (dr["Title"].ToString() + " " + dr["GuestName"].ToString()).Trim();
                    rw["Address"] = (dr["Address_Line1"].ToString() + " " + dr["Address_Line2"].ToString()).Trim();
                    rw["Phone"] = dr["Phone"].ToString();
                    rw["Email"] = dr["Email"].ToString();
                    rw["CompanyName"] = findcompany(dr["Company"].ToString());
                    rw["IDType"] = dr["ID_Type"].ToString();
                    rw["IDNo"] = dr["ID_No"].ToString();
                    // DBNull gives "" from ToString, so a missing date leaves the column null
                    // instead of making Convert.ToDateTime throw.
                    if (dr["dob"].ToString() != "") rw["dob"] = Convert.ToDateTime(dr["dob"]);
                    if (dr["dom"].ToString() != "") rw["dom"] = Convert.ToDateTime(dr["dom"]);
                    // A stay with several rooms is one visit.
                    rw["Visits"] = stays.DefaultView.ToTable(true, "GR_No").Rows.Count;
                    // Each row overwrites the last, and the rows are ordered by Arr_Date, so the
                    // latest arrival remains; when several rooms share that date, the order by
                    // does not fix which of them ends up in LastRoom.
                    foreach (DataRow drs in stays.Rows)
                    {
                        rw["LastArrival"] = Convert.ToDateTime(drs["Arr_Date"]);
                        rw["LastRoom"] = drs["Room_No"].ToString();
                    }
                    tbl.Rows.Add(rw);
                }

                // Both options feed the same report class; only the header text differs.
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Guest_Report();
                cryRpt.SetDataSource(tbl);
                // The POS_COMP row is given to the first subreport as its data.
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The text is quoted because it is formula source; with All Guests the header
                // shows no dates, since no date range is applied.
                if (optperiod.Checked) cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                else cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest Report '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // An error in any query or in the report setup is shown as a message, and no
                // report opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
