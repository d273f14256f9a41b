/*
 * Police register for a date range, opened from Report > Checkin/Checkout Report > Police
 * Register. Print lists every guest who arrived between the two dates (cancelled check-ins left
 * out), the room's guest and each extra person of the registration, with address, nationality,
 * identity document, arrival and departure and, for foreigners, the passport, visa and where they
 * came from and go to from the C-Form. The Foreigners option keeps only registrations with a
 * C-Form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmPoliceRegister : Form
    {
        public frmPoliceRegister()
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
            // btnok and btnclose are both 124 by 45 in the designer, so a bitmap sized to btnok
            // matches either button.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // OfType on this.Controls sees only controls placed directly on the form, so btnok and
            // btnclose are reached but nothing inside panel1.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This runs after the loop so the red gradient replaces the shared one the loop just
            // gave btnclose; swapping the two blocks would leave btnclose in the theme colors.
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

        /// <summary>
        /// Fills the whole client area with the theme gradient on each repaint; the empty catch
        /// swallows any exception from the colour getters or the brush, so painting shows no error.
        /// </summary>
        private void frmPoliceRegister_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90 degree angle makes the gradient run top to bottom.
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
            // The loop steps by two over the flattened pairs, so gettable(sql, "@from", d1, "@to",
            // d2) adds @from=d1 and @to=d2. A null value is sent as DBNull.Value, which SQL Server
            // reads as NULL.
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            // Fill opens global.conn itself when it is closed and closes it again afterwards, so
            // this method never opens the connection.
            da.Fill(dt);
            return dt;
        }

        private void frmPoliceRegister_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, not the system clock, so the default
            // range is that single day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // Runs here, after InitializeComponent has given the buttons their sizes, because both
            // bitmaps are built from the button dimensions.
            ColorButton();
        }

        // The nationality name of a POS_GEOGRAPHY row, or "" for none.
        private string findnationality(string id)
        {
            string name = "";
            // Both "" and "0" mean no nationality and skip the query; when several rows match, the
            // last one is kept.
            if (id != "" && id != "0")
            {
                DataTable dt = gettable("select Nationality from POS_GEOGRAPHY where ID=@id", "@id", id);
                foreach (DataRow dr in dt.Rows)
                {
                    name = dr["Nationality"].ToString();
                }
            }
            return name;
        }

        /// <summary>
        /// Builds the Police table with one guest per row. Each check-in detail row adds its room
        /// guest, and the first row of each registration also adds its extra persons. The filled
        /// table, a company header and a dated heading then go to FO_Police_Register.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl = new DataTable("Police");
                tbl.Columns.Add("RegNo", typeof(string));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("Address", typeof(string));
                tbl.Columns.Add("Nationality", typeof(string));
                tbl.Columns.Add("Phone", typeof(string));
                tbl.Columns.Add("IDType", typeof(string));
                tbl.Columns.Add("IDNo", typeof(string));
                // The three date columns are DateTime; depdate stays DBNull when neither a
                // departure date nor an expected date is set.
                tbl.Columns.Add("arrdate", typeof(DateTime));
                tbl.Columns.Add("arrtime", typeof(DateTime));
                tbl.Columns.Add("depdate", typeof(DateTime));
                tbl.Columns.Add("Purpose", typeof(string));
                tbl.Columns.Add("PassportNo", typeof(string));
                tbl.Columns.Add("VisaType", typeof(string));
                tbl.Columns.Add("ArrivedFrom", typeof(string));
                tbl.Columns.Add("ProceedTo", typeof(string));

                // The implicit inner joins drop details whose guest is missing or not flagged 'F'.
                // Both bounds are inclusive, and .Date strips the picker time. The order by keeps
                // each registration's rows next to each other, which the lastregno test below
                // depends on.
                DataTable dt = gettable("select a.GR_No,a.Visit_Purpose,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Exp_Date,c.Title,c.GuestName,c.Address_Line1,c.Address_Line2,c.Nationality,c.Phone,c.ID_Type,c.ID_No from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.GuestID=c.ID and c.Flag='F' and a.Status<>'C' and b.Arr_Date>=@from and b.Arr_Date<=@to order by b.Arr_Date,a.GR_No,b.SN", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                // Holds the registration whose extra persons were last added; starting at "" lets
                // the first registration through.
                string lastregno = "";
                foreach (DataRow dr in dt.Rows)
                {
                    string regno = dr["GR_No"].ToString();
                    string passport = "", visa = "", arrivedfrom = "", proceedto = "";
                    // This query runs again for each room row of the same registration; with
                    // several C-Form rows, the last one's values are used.
                    DataTable cf = gettable("select Passport_No,Visa_Type,Arrived_From,Proceed_To from FO_CFORM_Detail where GR_No=@regno", "@regno", regno);
                    foreach (DataRow drc in cf.Rows)
                    {
                        passport = drc["Passport_No"].ToString();
                        visa = drc["Visa_Type"].ToString();
                        arrivedfrom = drc["Arrived_From"].ToString();
                        proceedto = drc["Proceed_To"].ToString();
                    }
                    // Skipping here, before lastregno is updated, drops both the room guest and
                    // the registration's extra persons when Foreigners is chosen and there is no
                    // C-Form.
                    if (optforeigner.Checked && cf.Rows.Count == 0) continue;

                    DataRow rw = tbl.NewRow();
                    rw["RegNo"] = regno;
                    rw["RoomNo"] = dr["Room_No"].ToString();
                    // Trim removes the joining space when a part is empty: Title "" and GuestName
                    // "X" give "X", not " X".
                    rw["GuestName"] = (dr["Title"].ToString() + " " + dr["GuestName"].ToString()).Trim();
                    rw["Address"] = (dr["Address_Line1"].ToString() + " " + dr["Address_Line2"].ToString()).Trim();
                    rw["Nationality"] = findnationality(dr["Nationality"].ToString());
                    rw["Phone"] = dr["Phone"].ToString();
                    rw["IDType"] = dr["ID_Type"].ToString();
                    rw["IDNo"] = dr["ID_No"].ToString();
                    // Arr_Date is never null here because the range test in the query excludes
                    // nulls; a null Arr_Time makes Convert.ToDateTime throw, which the catch below
                    // reports.
                    rw["arrdate"] = Convert.ToDateTime(dr["Arr_Date"]);
                    rw["arrtime"] = Convert.ToDateTime(dr["Arr_Time"]);
                    // Until the guest leaves, the expected departure is shown.
                    if (dr["Dep_Date"].ToString() != "") rw["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                    else if (dr["Exp_Date"].ToString() != "") rw["depdate"] = Convert.ToDateTime(dr["Exp_Date"]);
                    rw["Purpose"] = dr["Visit_Purpose"].ToString();
                    rw["PassportNo"] = passport;
                    rw["VisaType"] = visa;
                    rw["ArrivedFrom"] = arrivedfrom;
                    rw["ProceedTo"] = proceedto;
                    tbl.Rows.Add(rw);

                    // The extra persons of the registration follow its first room, once.
                    if (regno == lastregno) continue;
                    lastregno = regno;
                    DataTable pax = gettable("select Title,GuestName,Address,Nationality,ID_Type,ID_No,Room_No from FO_Checkin_Pax_Detail where GR_No=@regno", "@regno", regno);
                    foreach (DataRow drp in pax.Rows)
                    {
                        DataRow rp = tbl.NewRow();
                        // Copying ItemArray gives the extra person the host row's registration,
                        // room, dates, purpose, visa type, arrived-from and proceed-to values; the
                        // lines below replace only the person's own fields.
                        rp.ItemArray = rw.ItemArray;
                        // An empty pax room keeps the host row's room number.
                        if (drp["Room_No"].ToString() != "") rp["RoomNo"] = drp["Room_No"].ToString();
                        rp["GuestName"] = (drp["Title"].ToString() + " " + drp["GuestName"].ToString()).Trim();
                        rp["Address"] = drp["Address"].ToString();
                        // Stored as read from FO_Checkin_Pax_Detail, without the findnationality
                        // lookup used for the room guest.
                        rp["Nationality"] = drp["Nationality"].ToString();
                        // Phone and PassportNo are cleared so the host's values are not printed
                        // against the extra person.
                        rp["Phone"] = "";
                        rp["IDType"] = drp["ID_Type"].ToString();
                        rp["IDNo"] = drp["ID_No"].ToString();
                        rp["PassportNo"] = "";
                        tbl.Rows.Add(rp);
                    }
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Police_Register();
                // The report receives the Police table with the columns added at the top of this
                // method.
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // Crystal formula text is a quoted string literal, hence the single quotes around
                // the heading.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Police Register From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any failure while querying, building or showing the report is reported here as a
                // message.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
