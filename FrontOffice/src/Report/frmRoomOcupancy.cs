/*
 * Builds and shows Crystal Reports occupancy reports for the range set in the two date pickers. On
 * load, the pickers start at the application date and the room list is filled. The radio buttons
 * decide which branch of the Print handler runs; the CheckedChanged handlers only show or hide the
 * option panels. Every branch fills a main data source, points the first subreport at the POS_COMP
 * name-and-address rows, sets the "header" formula to a quoted title with the dates, and passes
 * the report to global.objmain.showReportViewer. Dates go into SQL as yyyy/MM/dd text, while
 * titles show dd/MM/yyyy.
 */
using CrystalDecisions.Shared;
using FrontOffice.Report.Report;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmRoomOcupancy : Form
    {
        
        public frmRoomOcupancy()
        {
            this.InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient (angle 90) between the two form
        /// colours from global.objmain. Any exception thrown while drawing is caught and dropped,
        /// so painting never raises an error.
        /// </summary>
        private void frmRoomOcupancy_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush lbrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90))
                {
                    e.Graphics.FillRectangle(lbrush, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Paints one gradient bitmap the size of btnok and gives that same bitmap to every button
        /// on the form. It then gives btnclose its own red gradient.
        /// </summary>
        private void ColorButton()
        {

            //STEP-1 Create a BITMAP with SAME Width and Height as that of button
            Bitmap bm = new Bitmap(this.btnok.Width, this.btnok.Height);
            using (Graphics g = Graphics.FromImage(bm))
            {
                Rectangle Rec1 = new Rectangle(0, 0, bm.Width, bm.Height);

                //STEP-2. fill the BITMAP with a GRADIENT 
                using (System.Drawing.Drawing2D.LinearGradientBrush BGB = new System.Drawing.Drawing2D.LinearGradientBrush(Rec1, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(BGB, Rec1);
                }
            }


            //STEP-3.  put / assign this BITMAP as background Image for the Button
            foreach (Control ctrl in Controls.OfType<Button>())
            {
                // Controls.OfType<Button> only sees buttons that sit directly on the form, so
                // buttons inside the panels keep their own look. All of those buttons share the
                // one bitmap instance.
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }
            // This runs after the loop, so the red bitmap replaces the shared one that btnclose
            // was given there; swapping the order would leave the close button with the shared
            // gradient.
            Bitmap bmClose = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics g = Graphics.FromImage(bmClose))
            {
                Rectangle Rec1 = new Rectangle(0, 0, bmClose.Width, bmClose.Height);

                //STEP-2. fill the BITMAP with a GRADIENT 
                using (System.Drawing.Drawing2D.LinearGradientBrush BGB = new System.Drawing.Drawing2D.LinearGradientBrush(Rec1, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(BGB, Rec1);
                }
            }

            //STEP-3.  put / assign this BITMAP as background Image for the Button
            
            this.btnclose.BackgroundImage = bmClose;
            this.btnclose.ForeColor = Color.White;

        }

        /// <summary>
        /// Both pickers start at global.AppDate, so printing without changes covers that single
        /// day.
        /// </summary>
        private void frmRoomOcupancy_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Value = global.AppDate;
            this.dateTimePicker2.Value = global.AppDate;

            DataSet ds1 = global.GetDataset("Select RoomNo from FO_Room_Mst", "tbl");
            this.cboRoomNo.DataSource = ds1.Tables[0];
            this.cboRoomNo.ValueMember = "RoomNo";
            this.cboRoomNo.DisplayMember = "RoomNo";
            // Setting the index to -1 after binding clears the first row that binding selects. The
            // Room Wise branch treats the resulting empty text as all rooms.
            this.cboRoomNo.SelectedIndex = -1;

            ColorButton();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Any exception from any branch, including the queries, the row conversions and the
            // report setup, ends the click with no report and shows the exception message.
            try
            {
                if (this.optdetail.Checked)
                {
                    // Selects stays that arrive on or after the from date and either depart on or
                    // before the to date or have no departure, leaving out status 'C'. A stay that
                    // arrived before the from date is not listed even if it overlaps the range.
                    // The left joins keep stays that have no guest or company row, with empty
                    // names.
                    DataSet ds = global.GetDataset ("select GR_No,Arr_Date,Dep_Date,Room_No,Adult,Tariff,b.GuestName as guest,c.Name as Company,Meal_Plan,c.Phone from FO_Checkin_Detail a " +
                        "left outer join POS_guest b on a.guestid=b.id  left outer join FO_COMPANY_MASTER c on a.compid=c.id  where  a.Arr_Date>='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (a.Dep_Date<='" + this.dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' or a.Dep_Date is null) and a.Status<>'C'" +
                        "" +
                        "" +
                        " order by a.dt,a.gr_no  ", "tbl");

                    CrystalDecisions.CrystalReports.Engine.ReportDocument Selective_Report = null;
                    // The report instance created by the designer is reused, so each print
                    // overwrites its data source and header.
                    Selective_Report = fO_Room_Occupancy_Detail1;
                    Selective_Report.SetDataSource(ds.Tables[0]);

                    DataSet ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    // Subreports[0] receives the company name and the three address lines.
                    Selective_Report.Subreports[0].SetDataSource(ds1.Tables[0]);
                    // The text is wrapped in single quotes so that Crystal reads the formula as a
                    // string literal.
                    Selective_Report.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Detail Report From Date " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                    global.objmain.showReportViewer(Selective_Report);


                }
                else
                {
                    // Format1 adds one row per room type for each day in the range, with the count
                    // of occupied stays and the percentage for that day.
                    if (this.optformat1.Checked)
                    {
                        DataTable dtroom = new DataTable("room");
                        dtroom.Columns.Add("dt", typeof(DateTime));
                        dtroom.Columns.Add("roomtype", typeof(string));
                        dtroom.Columns.Add("total", typeof(int));
                        dtroom.Columns.Add("occ", typeof(int));
                        dtroom.Columns.Add("arr", typeof(double));
                        dtroom.Columns.Add("ocp", typeof(double));
                        DataSet ds1 = global.GetDataset("select * from FO_ROOM_TYPE_MST", "room");
                        foreach (DataRow row in ds1.Tables[0].Rows)
                        {
                            // Both end days are included, so a range from the 1st to the 3rd gives
                            // three rows per room type, and a from date after the to date gives no
                            // rows. The loop compares full DateTime values, while the query below
                            // uses only the date part.
                            for (DateTime dt = this.dateTimePicker1.Value; dt <= this.dateTimePicker2.Value; dt = dt.AddDays(1))
                            {
                                int sum = 0;
                                sum = 0;
                                // A stay counts on day dt when it arrived on or before dt and
                                // departs after dt or has no departure. A stay from the 1st to the
                                // 3rd therefore counts on the 1st and 2nd, but not on its
                                // departure day. Rooms are matched to the type through
                                // FO_Room_Mst.Room_Type, using the type row's ID. count(*) counts
                                // check-in rows, so two stays in one room on the same day count
                                // twice.
                                DataSet ds = global.GetDataset("select count(*) from FO_Checkin_Detail b where  " +
                                    "Arr_Date<='" + dt.ToString("yyyy/MM/dd") + "' and (DEP_Date>'" + dt.ToString("yyyy/MM/dd") + "' or DEP_Date is null) and Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + row["ID"].ToString() + "') and Status<>'C'", "tbl");
                                foreach (DataRow dr1 in ds.Tables[0].Rows)
                                {
                                    // count(*) returns a single row; if its value is empty, sum
                                    // keeps 0.
                                    if (dr1[0].ToString() != "")
                                        sum = Convert.ToInt32(dr1[0]);
                                }

                                DataRow dr = dtroom.NewRow();
                                dr["dt"] = Convert.ToDateTime(dt);
                                dr["roomtype"] = row["Room_Type"].ToString();
                                // The string is converted to the int column type when it is
                                // assigned to the row.
                                dr["total"] = row["TotalRooms"].ToString();
                                dr["occ"] = sum;
                                // Occupancy percentage is occupied × 100 / TotalRooms, computed in
                                // double; for example, 6 of 8 rooms gives 75.
                                dr["ocp"] = (Convert.ToDouble(sum) * 100) / Convert.ToDouble(row["TotalRooms"].ToString());
                                dtroom.Rows.Add(dr);
                            }
                        }
                        CrystalDecisions.CrystalReports.Engine.ReportDocument Selective_Report = null;
                        Selective_Report = fO_ROOM_OCCUPANCY_FORMAT11;
                        Selective_Report.SetDataSource(dtroom);

                        DataSet ds2 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        Selective_Report.Subreports[0].SetDataSource(ds2.Tables[0]);
                        Selective_Report.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Report From Date " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                        global.objmain.showReportViewer(Selective_Report);
                    }
                    else if (this.optRoomWise.Checked)
                    {
                        // Room Wise copies check-in rows into the Roomocc table, whose columns the
                        // two room-wise layouts read, and works out the night count for each stay.
                        DataSet ds1 = new DataSet();
                        DataTable dtroom = new DataTable("Roomocc");
                        dtroom.Columns.Add("GRNO", typeof(string));
                        dtroom.Columns.Add("ArrDate", typeof(DateTime));
                        dtroom.Columns.Add("DepDate", typeof(DateTime));
                        dtroom.Columns.Add("RoomNo", typeof(string));
                        dtroom.Columns.Add("Tariff", typeof(double));
                        dtroom.Columns.Add("No", typeof(int));
                        dtroom.Columns.Add("Guest", typeof(string));
                        dtroom.Columns.Add("Adult", typeof(int));
                        // Empty combo text lists every room. Otherwise the rows are filtered by
                        // the combo text, with any quotes doubled; the date and status filters are
                        // the same as in the detail report.
                        if (this.cboRoomNo.Text == "")
                            ds1 = global.GetDataset("select GR_No,Arr_Date,Dep_Date,Room_No,Tariff,b.GuestName as guest,a.Adult from FO_Checkin_Detail a " +
                               "left outer join POS_guest b on a.guestid=b.id  where  a.Arr_Date>='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (a.Dep_Date<='" + this.dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' or a.Dep_Date is null) and a.Status<>'C' order by a.dt,a.gr_no  ", "tbl");
                        else
                            ds1 = global.GetDataset("select GR_No,Arr_Date,Dep_Date,Room_No,Tariff,b.GuestName as guest,a.Adult from FO_Checkin_Detail a " +
                                "left outer join POS_guest b on a.guestid=b.id  where  a.Room_No='" + this.cboRoomNo.Text.Replace("'", "''") + "' and a.Arr_Date>='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (a.Dep_Date<='" + this.dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' or a.Dep_Date is null) and a.Status<>'C' order by a.dt,a.gr_no  ", "tbl");

                        foreach(DataRow dr in ds1.Tables[0].Rows)
                        {
                            DataRow dr1 = dtroom.NewRow();
                            dr1["GRNO"] = dr["GR_No"].ToString();
                            dr1["ArrDate"] = Convert.ToDateTime(dr["Arr_Date"]);
                            // An empty Dep_Date means the guest has not departed, and DepDate is
                            // then left as DBNull in the output row.
                            if (dr["Dep_Date"].ToString()!="")
                            {
                                // A stay that arrives and departs on the same day is counted as
                                // one night. Otherwise the count is the whole days between the
                                // dates, so an arrival on the 1st and departure on the 4th gives
                                // 3.
                                if (Convert.ToDateTime(dr["Arr_Date"])== Convert.ToDateTime(dr["Dep_Date"]))
                                {
                                    dr1["No"] = 1;

                                }
                                else 
                                dr1["No"] = ((Convert.ToDateTime(dr["Dep_Date"]) - Convert.ToDateTime(dr["Arr_Date"])).Days);
                                dr1["DepDate"] = Convert.ToDateTime(dr["Dep_Date"]);
                            }
                            else
                                dr1["No"] = ((global.AppDate - Convert.ToDateTime(dr["Arr_Date"])).Days);
                            dr1["RoomNo"] = dr["Room_No"].ToString();
                            // Tariff and Adult are assigned as strings and converted to double and
                            // int by the row; a value that cannot be converted throws, and the
                            // click ends with no report.
                            dr1["Tariff"] = dr["Tariff"].ToString();
                            dr1["Guest"] = dr["guest"].ToString();
                            dr1["Adult"] = dr["Adult"].ToString();
                            dtroom.Rows.Add(dr1);
                        }
                        CrystalDecisions.CrystalReports.Engine.ReportDocument Selective_Report = null;

                        // The Detail option chooses the detail layout and Summary the summary
                        // layout. Unlike the other branches, a new report object is created on
                        // each print.
                        if (this.optDetailR.Checked)
                            Selective_Report = new FO_Room_Occupancy_Detail_Room();
                        else
                            Selective_Report = new FO_Room_Occupancy_Detail_Room_Summary();

                        Selective_Report.SetDataSource(dtroom);

                        DataSet ds2 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        Selective_Report.Subreports[0].SetDataSource(ds2.Tables[0]);
                        Selective_Report.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Detail Report From Date " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                        global.objmain.showReportViewer(Selective_Report);

                    }
                    else
                    {
                        // Format2 builds the same per-day, per-room-type table with the same query
                        // and percentage as Format1; only the report layout it fills is different.
                        DataTable dtroom = new DataTable("room");
                        dtroom.Columns.Add("dt", typeof(DateTime));
                        dtroom.Columns.Add("roomtype", typeof(string));
                        dtroom.Columns.Add("total", typeof(int));
                        dtroom.Columns.Add("occ", typeof(int));
                        dtroom.Columns.Add("arr", typeof(double));
                        dtroom.Columns.Add("ocp", typeof(double));
                        DataSet ds1 = global.GetDataset("select * from FO_ROOM_TYPE_MST", "room");
                        foreach (DataRow row in ds1.Tables[0].Rows)
                        {
                            for (DateTime dt = this.dateTimePicker1.Value; dt <= this.dateTimePicker2.Value; dt = dt.AddDays(1))
                            {
                                int sum = 0;
                                sum = 0;
                                DataSet ds = global.GetDataset("select count(*) from FO_Checkin_Detail b where  " +
                                    "Arr_Date<='" + dt.ToString("yyyy/MM/dd") + "' and (DEP_Date>'" + dt.ToString("yyyy/MM/dd") + "' or DEP_Date is null) and Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + row["ID"].ToString() + "') and Status<>'C'", "tbl");
                                foreach (DataRow dr1 in ds.Tables[0].Rows)
                                {
                                    if (dr1[0].ToString() != "")
                                        sum = Convert.ToInt32(dr1[0]);
                                }
                              

                                DataRow dr = dtroom.NewRow();
                                dr["dt"] = Convert.ToDateTime(dt);
                                dr["roomtype"] = row["Room_Type"].ToString();
                                dr["total"] = row["TotalRooms"].ToString();
                                dr["occ"] = sum;
                                dr["ocp"] = (Convert.ToDouble(sum) * 100) / Convert.ToDouble(row["TotalRooms"].ToString());
                                dtroom.Rows.Add(dr);
                            }
                        }
                        CrystalDecisions.CrystalReports.Engine.ReportDocument Selective_Report = null;
                        // The Format2 report instance created by the designer is reused and
                        // refilled on each print.
                        Selective_Report = fO_Room_Occupancy_Format21;
                        Selective_Report.SetDataSource(dtroom);

                        DataSet ds2 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        Selective_Report.Subreports[0].SetDataSource(ds2.Tables[0]);
                        Selective_Report.DataDefinition.FormulaFields["header"].Text = "'Room Occupancy Report From Date " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To Date " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                        global.objmain.showReportViewer(Selective_Report);

                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        
        }

        /// <summary>
        /// Shows the summary format choices. The room filter panel stays as it was until Room Wise
        /// or one of the other formats changes it.
        /// </summary>
        private void opsummary_CheckedChanged(object sender, EventArgs e)
        {
            this.panel1.Visible = true;
        }

        /// <summary>
        /// Hides both the format panel and the room filter. CheckedChanged fires when the button is
        /// unchecked as well as when it is checked.
        /// </summary>
        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
            this.panel2.Visible = false;
        }

        /// <summary>
        /// Shows the room filter. panel3, with the Detail and Summary choice for room-wise reports,
        /// stays visible at all times, but only the Room Wise branch reads it.
        /// </summary>
        private void optRoomWise_CheckedChanged(object sender, EventArgs e)
        {
            this.panel2.Visible = true;
        }

        /// <summary>
        /// No room filter is needed for Format2, so the panel is hidden.
        /// </summary>
        private void optformat2_CheckedChanged(object sender, EventArgs e)
        {
            this.panel2.Visible = false;
        }

        /// <summary>
        /// No room filter is needed for Format1, so the panel is hidden.
        /// </summary>
        private void optformat1_CheckedChanged(object sender, EventArgs e)
        {
            this.panel2.Visible = false;
        }
    }
}
