/*
 * Builds a travel-agent bill report for the picked date range and opens it in the shared report
 * viewer. Print reads each bill in the range from FO_Bill_Mst and finds its check-in and agent. It
 * keeps only bills whose check-in names an agent, optionally only one agent. The Detail option
 * then adds one row per settlement head, or a "Pending" row. The Summary option adds one row per
 * bill with its lodging value and the agent's COMM value. Load fills the agent list and styles the
 * buttons, and Paint draws the form's gradient background.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{    
    public partial class frmTravelAgentWise : Form
    {
        public frmTravelAgentWise()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both views follow the same steps: make a DataTable whose columns the report reads by
        /// name, fill it from per-bill queries, bind it to the report, then hand the report to the
        /// viewer. Any failed query, conversion or report binding jumps to the catch below, so the
        /// viewer opens only if every step worked.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by both branches; each bill's check-in row overwrites them before they
                // are stored.
                DateTime Reg_date = System.DateTime.Now;
                DateTime dep_date = System.DateTime.Now;


                // optsummary starts checked in the designer, so Summary is the default view.
                if(optdetail.Checked)
                {
                    // Column names and types must match the fields that the Fo_Bill_Register_Agent
                    // report reads.
                    DataTable dt = new DataTable("Billregister");
                    dt.Columns.Add("dt", typeof(System.DateTime));
                    dt.Columns.Add("billno", typeof(string));
                    dt.Columns.Add("guestname", typeof(string));
                    dt.Columns.Add("companyname", typeof(string));
                    dt.Columns.Add("gstin", typeof(string));
                    dt.Columns.Add("roomno", typeof(string));
                    dt.Columns.Add("arrival_date", typeof(System.DateTime));
                    dt.Columns.Add("departure_date", typeof(System.DateTime));
                    dt.Columns.Add("period", typeof(System.Int32));
                    dt.Columns.Add("pax", typeof(System.Int32));
                    dt.Columns.Add("cgstamount", typeof(double));
                    dt.Columns.Add("sgstamount", typeof(double));
                    dt.Columns.Add("igstamount", typeof(double));
                    dt.Columns.Add("othamount", typeof(double));
                    dt.Columns.Add("Total", typeof(double));
                    dt.Columns.Add("head", typeof(string));
                    dt.Columns.Add("amount", typeof(System.Double));
                    dt.Columns.Add("COMM", typeof(System.Double));

                    DataRow _vallavex;
                    // Takes bills dated from the start date to the end date inclusive, leaving out
                    // any whose status is 'C'.
                    DataSet d1 = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                    // Each bill queries the database several times: once for its check-in, once
                    // for its agent, and once for its receipts.
                    foreach (DataRow dr in d1.Tables[0].Rows)
                    {
                        int period = 0;
                        int pax = 0;
                        string guestname = "";
                        string companyname = "";
                        string gstin = "";
                        string roomno = "";
                        // Joins the check-in header to its detail line sn 1 and that line's guest
                        // (flag 'F') for this bill. Single quotes in the bill number are doubled
                        // so the value stays inside the SQL literal.
                        DataSet ds = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + dr["bill_no"].ToString().Replace("'", "''") + "'", "misc");
                        foreach (DataRow drow in ds.Tables[0].Rows)
                        {
                            Reg_date =Convert.ToDateTime(drow["Arrival_Date"]);
                            dep_date = Convert.ToDateTime(drow["Dep_Date"]);
                            // Days truncates to whole days: arriving 10 Mar 14:00 and leaving 12
                            // Mar 11:00 gives 1 day 21 hours, so period is 1.
                            period = (dep_date - Reg_date).Days;
                            pax = Convert.ToInt32(drow["Adult"]);
                            guestname = drow["GuestName"].ToString();
                            roomno = drow["room_no"].ToString();                            
                            // If several check-in rows match, the last one's values are kept.
                            if (drow["AgentID"].ToString() != "")
                            {
                                // Looks up the agent by code; if no row matches, companyname stays
                                // empty.
                                DataSet ds1 = global.GetDataset("select * from FO_Agent_MST where Code='" +drow["AgentID"].ToString().Replace("'", "''") + "'", "tbl");
                                foreach (DataRow d in ds1.Tables[0].Rows)
                                {
                                    companyname = d["Name"].ToString();
                                    gstin = d["GStin"].ToString();
                                }
                            }
                        }

                        // Bills without a matched agent are left out entirely, so every added row
                        // carries dates set for that bill.
                        if (companyname != "")
                        {
                            // Sums this stay's receipts by settlement description, matched through
                            // the bill's reg_no to gr_no and skipping receipts with status 'C'.
                            // For example, two card receipts of 500 and 700 give one "Card" row of
                            // 1200.
                            DataSet ds5 = global.GetDataset("select Sett_desc,sum(amount) as Amount from fo_rec_trn a,POS_settlement_mst b where a.Pay_mode=b.ID and a.gr_no='" + dr["reg_no"].ToString().Replace("'", "''") + "'  and a.Status<>'C' group by Sett_desc", "tbl");
                            if(ds5.Tables[0].Rows.Count>0)
                            {
                                foreach (DataRow d5 in ds5.Tables[0].Rows)
                                {
                                    _vallavex = dt.NewRow();
                                    _vallavex["dt"] = Convert.ToDateTime(dr["dt"]).ToString();
                                    _vallavex["billno"] = dr["Bill_no"].ToString();
                                    _vallavex["guestname"] = guestname;
                                    _vallavex["companyname"] = companyname;
                                    _vallavex["gstin"] = gstin;
                                    _vallavex["roomno"] = roomno;
                                    _vallavex["arrival_date"] = Reg_date;
                                    _vallavex["departure_date"] = dep_date;
                                    _vallavex["period"] = period;
                                    _vallavex["pax"] = pax;
                                    // Each settlement head gets its own row, and the bill's tax
                                    // and total values repeat on every row of that bill.
                                    _vallavex["head"] = d5["Sett_desc"].ToString();
                                    _vallavex["amount"] = d5["Amount"].ToString();
                                    _vallavex["cgstamount"] = Convert.ToDouble(dr["CGST"]).ToString();
                                    _vallavex["sgstamount"] = Convert.ToDouble(dr["SGST"]).ToString();
                                    _vallavex["igstamount"] = Convert.ToDouble(dr["IGST"]).ToString();
                                    _vallavex["othamount"] = Convert.ToDouble(dr["CESS"]).ToString();
                                    _vallavex["Total"] = Convert.ToDouble(dr["Total"]).ToString();
                                    // An empty combo text means all agents. Otherwise the text
                                    // must equal the agent Name exactly, so text typed into the
                                    // combo that differs in case or spacing matches no bill.
                                    if (cbocompany.Text == "") dt.Rows.Add(_vallavex);
                                    else
                                    {
                                        if (cbocompany.Text == companyname) dt.Rows.Add(_vallavex);
                                    }
                                }
                            }                            
                            else
                            {
                                // With no receipts, one row labelled "Pending" carries the full
                                // bill total as its amount.
                                _vallavex = dt.NewRow();
                                _vallavex["dt"] = Convert.ToDateTime(dr["dt"]).ToString();
                                _vallavex["billno"] = dr["Bill_no"].ToString();
                                _vallavex["guestname"] = guestname;
                                _vallavex["companyname"] = companyname;
                                _vallavex["gstin"] = gstin;
                                _vallavex["roomno"] = roomno;
                                _vallavex["arrival_date"] = Reg_date;
                                _vallavex["departure_date"] = dep_date;
                                _vallavex["period"] = period;
                                _vallavex["pax"] = pax;
                                _vallavex["head"] = "Pending";                                
                                _vallavex["amount"] = Convert.ToDouble(dr["Total"]).ToString();
                                _vallavex["cgstamount"] = Convert.ToDouble(dr["CGST"]).ToString();
                                _vallavex["sgstamount"] = Convert.ToDouble(dr["SGST"]).ToString();
                                _vallavex["igstamount"] = Convert.ToDouble(dr["IGST"]).ToString();
                                _vallavex["othamount"] = Convert.ToDouble(dr["CESS"]).ToString();
                                _vallavex["Total"] = Convert.ToDouble(dr["Total"]).ToString();
                                if (cbocompany.Text == "") dt.Rows.Add(_vallavex);
                                else
                                {
                                    if (cbocompany.Text == companyname) dt.Rows.Add(_vallavex);
                                }
                            }
                            
                        }
                    } 
                    
                    CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport;
                    // The report class's fields define the layout; SetDataSource binds the table
                    // built above.
                    crystalReport = new FrontOffice.Report.Report.Fo_Bill_Register_Agent();
                    crystalReport.SetDataSource(dt);
                    DataSet ds10 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    // The first subreport gets the company name and address lines from POS_COMP.
                    crystalReport.Subreports[0].SetDataSource(ds10.Tables[0]);
                    // The text is wrapped in single quotes because a Crystal formula needs a
                    // string literal, and the dates are shown as day/month/year.
                    crystalReport.DataDefinition.FormulaFields["header"].Text = "'OTA/Travel Agent Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    // The viewer lives on the shared main form object, so the report opens there
                    // and not inside this form.
                    global.objmain.showReportViewer(crystalReport);
                }
                else
                {
                    // The summary table shares the bill and guest columns but replaces the payment
                    // heads with LD (lodging value) and COMM.
                    DataTable dt9 = new DataTable("Agentregister");
                    dt9.Columns.Add("dt", typeof(System.DateTime));
                    dt9.Columns.Add("billno", typeof(string));
                    dt9.Columns.Add("guestname", typeof(string));
                    dt9.Columns.Add("companyname", typeof(string));
                    dt9.Columns.Add("gstin", typeof(string));
                    dt9.Columns.Add("roomno", typeof(string));
                    dt9.Columns.Add("arrival_date", typeof(System.DateTime));
                    dt9.Columns.Add("departure_date", typeof(System.DateTime));
                    dt9.Columns.Add("period", typeof(System.Int32));
                    dt9.Columns.Add("pax", typeof(System.Int32));
                    dt9.Columns.Add("LD", typeof(double));
                    dt9.Columns.Add("COMM", typeof(double));
                    DataRow vallavex9;
                    // Uses the same bill selection as the detail view: the date range inclusive,
                    // without status 'C'.
                    DataSet ds9 = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                    foreach (DataRow dataRow in ds9.Tables[0].Rows)
                    {
                        int period9 = 0;
                        int pax9 = 0;
                        string guestname9 = "";
                        string companyname9 = "";
                        string gstin9 = "";
                        string roomno9 = "";
                        // Stays 0 when the agent's COMM field is empty.
                        double commvalue9 = 0;
                        DataSet ds59 = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + dataRow["bill_no"].ToString().Replace("'", "''") + "'", "misc");
                        foreach (DataRow drow9 in ds59.Tables[0].Rows)
                        {
                            Reg_date = Convert.ToDateTime(drow9["Arrival_Date"]);
                            dep_date = Convert.ToDateTime(drow9["Dep_Date"]);
                            period9 = (dep_date - Reg_date).Days;
                            pax9 = Convert.ToInt32(drow9["Adult"]);
                            guestname9 = drow9["GuestName"].ToString();
                            roomno9 = drow9["room_no"].ToString();                            
                            if (drow9["AgentID"].ToString() != "")
                            {
                                DataSet ds12 = global.GetDataset("select * from FO_Agent_MST where Code='" + drow9["AgentID"].ToString().Replace("'", "''") + "'", "tbl");
                                foreach (DataRow d in ds12.Tables[0].Rows)
                                {
                                    companyname9 = d["Name"].ToString();
                                    gstin9 = d["GStin"].ToString();
                                    // COMM is copied unchanged from the agent master; this form
                                    // does no commission arithmetic.
                                    if(d["COMM"].ToString()!="") commvalue9 = Convert.ToDouble(d["COMM"]);
                                }
                            }
                        }
                        // As in the detail view, a bill with no matched agent produces no row.
                        if (companyname9 != "")
                        {
                            double ldcost = 0;
                            // Adds up the bill's lines whose transaction code has the head
                            // 'Lodging', each net of its percent discount. For example, Amount
                            // 2000 with Disc 10 counts as 2000 - 200 = 1800.
                            DataSet ldvalue = global.GetDataset("select sum(Amount-Amount*Disc/100) as amt from FO_Bill_Trn where TRN_type in(Select Code From FO_Transaction_Head_Mst where Head='Lodging') and Bill_No='" + dataRow["bill_no"].ToString().Replace("'", "''") + "'", "tbl");
                            foreach (DataRow d1 in ldvalue.Tables[0].Rows)
                            {
                                // With no lodging lines the SUM comes back NULL, which reads as an
                                // empty string, so ldcost stays 0.
                                if (d1[0].ToString() != "")
                                    ldcost = Convert.ToDouble(d1[0]);
                            }
                            vallavex9 = dt9.NewRow();
                            vallavex9["dt"] = Convert.ToDateTime(dataRow["dt"]).ToString();
                            vallavex9["billno"] = dataRow["Bill_no"].ToString();
                            vallavex9["guestname"] = guestname9;
                            vallavex9["companyname"] = companyname9;
                            vallavex9["gstin"] = gstin9;
                            vallavex9["roomno"] = roomno9;
                            vallavex9["arrival_date"] = Reg_date;
                            vallavex9["departure_date"] = dep_date;
                            vallavex9["period"] = period9;
                            vallavex9["pax"] = pax9;
                            vallavex9["LD"] = Convert.ToDouble(ldcost).ToString();
                            vallavex9["COMM"] = Convert.ToDouble(commvalue9).ToString();
                            // The same exact-name agent filter as the detail view, applied once
                            // per bill.
                            if (cbocompany.Text == "") dt9.Rows.Add(vallavex9);
                            else
                            {
                                if (cbocompany.Text == companyname9) dt9.Rows.Add(vallavex9);
                            }
                        }
                    }                    

                    CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport9;
                    // FO_AGENT_COMM reads the LD and COMM columns from the Agentregister table.
                    crystalReport9 = new FrontOffice.Report.Report.FO_AGENT_COMM();
                    crystalReport9.SetDataSource(dt9);
                    DataSet ds109 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    crystalReport9.Subreports[0].SetDataSource(ds109.Tables[0]);
                    crystalReport9.DataDefinition.FormulaFields["header"].Text = "'OTA/Travel Agent Report(COMM) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(crystalReport9);
                }                
            }
            catch (Exception ex)
            {
                // Shows only the exception text; the form stays open so the user can change the
                // range and retry.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }                       
        }

        /// <summary>
        /// One gradient bitmap sized to btnprint becomes the background of every Button placed
        /// directly on the form, with colors taken from the main form's theme. The close button is
        /// then given its own red gradient, and it must come after the loop or the loop would
        /// overwrite it.
        /// </summary>
        private void ColorButton()
        {            
            // print
            Bitmap bmp = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                Rectangle ImageSize = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush gradfont = new LinearGradientBrush(ImageSize, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(gradfont, ImageSize);
                }
            }
            // OfType<Button> takes only the form's direct children, so controls inside panel1 are
            // not styled.
            foreach (var button in this.Controls.OfType<Button>())
            {
                button.BackgroundImage = bmp;
                button.ForeColor = global.objmain.Get_btnForecolor();
            }

            // close
            Bitmap bmp1 = new Bitmap(btnclose.Width, btnclose.Height);
            // Sized to btnclose, and drawn from red to dark red.
            using (Graphics graph1 = Graphics.FromImage(bmp1))
            {
                Rectangle ImageSize1 = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (LinearGradientBrush gradfont1 = new LinearGradientBrush(ImageSize1, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graph1.FillRectangle(gradfont1, ImageSize1);
                }
            }
            btnclose.BackgroundImage = bmp1;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient in the main form's theme colors on
        /// each repaint.
        /// </summary>
        private void frmTravelAgentWise_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A LinearGradientBrush throws on a rectangle with zero width or height, as when
                // the form is minimized; the empty catch below skips the fill in that case.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            catch
            {

            }
        
        }

        /// <summary>
        /// Sets the default range to a single day, loads the agent list and styles the buttons.
        /// </summary>
        private void frmTravelAgentWise_Load(object sender, EventArgs e)
        {
            // Both pickers start at the application date, so by default the report covers that one
            // day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;

            // The combo shows agent names and keeps their codes, but the report filters compare
            // the displayed Name text.
            DataSet ds = global.GetDataset("select Code,Name from FO_Agent_Mst", "tbl");
            cbocompany.DataSource = ds.Tables[0];
            cbocompany.DisplayMember = "Name";
            cbocompany.ValueMember = "Code";
            // With no item selected the combo text is empty, so the default report includes every
            // agent.
            cbocompany.SelectedIndex = -1;
            // Called on Load, when the buttons already have their designer sizes for the bitmaps.
            ColorButton();
        }
    }
}
