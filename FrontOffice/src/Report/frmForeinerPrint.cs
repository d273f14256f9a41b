using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using FrontOffice.Report.Report;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;


namespace FrontOffice.Report
{
    public partial class frmForeinerPrint : Form
    {
        public frmForeinerPrint()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bindroomno()
        {
        }

        private void fillcheckindetail()
        {
        }
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                Rectangle gradientrect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(gradientrect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, gradientrect);
                }
            }
            btnok.BackgroundImage = bmp;
            btnok.ForeColor = global.objmain.Get_btnForecolor();

            Bitmap bmp1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics gr = Graphics.FromImage(bmp1))
            {
                Rectangle gradientrect = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(gradientrect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, gradientrect);
                }
            }

            btnclose.BackgroundImage = bmp1;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Wired in the designer as this form's Load handler despite the name.
        /// </summary>
        private void frmCFormPrint_Load(object sender, EventArgs e)
        {
            bindroomno();
            ColorButton();
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillcheckindetail();
        }

        private void frmCFormPrint_Paint(object sender, PaintEventArgs e)
        {
            
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Lookup for C-form reference numbers, limited to foreign guests (flag 'F') on the first
        /// detail line of each registration. QryCol, HdrCol and strCol are parallel lists: item i
        /// of each describes the same column. The select list is the single character with code 1,
        /// passed to Help_MultiColumn along with the column lists.
        /// </summary>
        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            ArrayList QryCol = new ArrayList();
            QryCol.Add("a.Ref_No");
            QryCol.Add("a.DT");
            QryCol.Add("c.GuestName");
            ArrayList HdrCol = new ArrayList();
            HdrCol.Add("Ref No");
            HdrCol.Add("Date");
            HdrCol.Add("Guest Name");
            ArrayList strCol = new ArrayList();
            strCol.Add(120);
            strCol.Add(100);
            strCol.Add(350);

            string strSql = "select " + Convert.ToChar(1) + "  from FO_CFORM_Detail a,FO_Checkin_Detail b,POS_Guest c  where   a.gr_No =b.GR_No and b.SN=1 and b.GuestID=c.ID and c.Flag='F'";
            // txtrefno is read-only, so this lookup is the only way to set the reference printed
            // by btnok.
            txtrefno.Text = global.objmain.Help_MultiColumn(strSql, QryCol, HdrCol, "Bill Number Help", 100, 300, strCol);
        }

        /// <summary>
        /// Builds one form row per matching guest line, adds the company header in the subreport,
        /// and shows the report.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtmain1 = new DataTable("cform");
                dtmain1.Columns.Add("refno", typeof(string));
                dtmain1.Columns.Add("arrivaldate", typeof(System.DateTime));
                dtmain1.Columns.Add("arrivaltime", typeof(System.DateTime));
                dtmain1.Columns.Add("roomno", typeof(string));
                dtmain1.Columns.Add("guestname", typeof(string));
                dtmain1.Columns.Add("visitpurpose", typeof(string));
                dtmain1.Columns.Add("address", typeof(string));
                dtmain1.Columns.Add("nationality", typeof(string));
                dtmain1.Columns.Add("expdate", typeof(System.DateTime));
                dtmain1.Columns.Add("pax", typeof(int));
                dtmain1.Columns.Add("Header", typeof(string));
                dtmain1.Columns.Add("Footer", typeof(string));
                dtmain1.Columns.Add("arrivedfrom", typeof(string));
                dtmain1.Columns.Add("proceedto", typeof(string));
                dtmain1.Columns.Add("passportno", typeof(string));
                dtmain1.Columns.Add("pissueplace", typeof(string));
                dtmain1.Columns.Add("pissuedate", typeof(string));
                dtmain1.Columns.Add("pexpirydate", typeof(string));
                dtmain1.Columns.Add("visatype", typeof(string));
                dtmain1.Columns.Add("visano", typeof(string));
                dtmain1.Columns.Add("visaissueplace", typeof(string));
                dtmain1.Columns.Add("visaissuedate", typeof(string));
                dtmain1.Columns.Add("visaexpirydate", typeof(string));
                dtmain1.Columns.Add("stayduration", typeof(string));

                string header = "";
                string footer = "";
                int frm = 1;

                DataSet dsformat1 = global.GetDataset("Select * from FO_Config", "hd");
                // If FO_Config holds several rows, the last row's header and footer win. With no
                // rows, both stay empty.
                foreach (DataRow dr1 in dsformat1.Tables[0].Rows)
                {
                    header = dr1["Cform_Header"].ToString();
                    footer = dr1["Cform_Footer"].ToString();
                    if (dr1["cform_Format"].ToString() != "")
                        frm = Convert.ToInt32(dr1["cform_Format"]);
                }

                // Matches only registrations still checked in (status 'I'), foreign guests, and
                // detail lines with the same GR_No and DT as the check-in. Every such guest line
                // becomes a row. An empty reference matches nothing and gives an empty report.
                SqlDataAdapter daguest = new SqlDataAdapter("select x.Stay_Duration, x.visa_Expiry_Date, x.visa_Issue_Date, x.visa_Issue_Place, x.visa_RegNo, x.Visa_Type, x.PExpiry_Date, x.PIssue_Date, x.PIssue_Place, x.Passport_No,x.Proceed_To,x.Arrived_From,x.Nationality,X.Ref_No,a.GR_No,a.Arrival_Date,a.Arrival_Time,b.Room_No,c.GuestName,b.guestid,a.VISIT_PURPOSE,A.REMARK,B.COMPID,C.ADDRESS_Line1 + ' '+ C.Address_Line2 as [Address],C.CITY,C.NATIONALITY,A.EXP_DEP,b.adult from FO_CFORM_Detail X,FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where X.GR_No=a.GR_No and b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and X.Ref_No=@refno", global.conn);
                daguest.SelectCommand.Parameters.AddWithValue("@refno", txtrefno.Text);
                DataSet ds = new DataSet();
                daguest.Fill(ds, "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow dr1 = dtmain1.NewRow();
                    // Header and footer are repeated on every row so that each printed form
                    // carries them.
                    dr1["Header"] = header;
                    dr1["Footer"] = footer;
                    dr1["refno"] = dr["Ref_No"].ToString();
                    // Convert.ToDateTime and Convert.ToInt32 throw on DBNull. A null arrival date,
                    // arrival time, expected departure or adult count therefore ends the print in
                    // the catch, with no report shown.
                    dr1["arrivaldate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                    dr1["arrivaltime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                    dr1["roomno"] = dr["Room_No"].ToString();
                    dr1["guestname"] = dr["GuestName"].ToString();
                    dr1["visitpurpose"] = dr["VISIT_PURPOSE"].ToString();
                    dr1["address"] = dr["Address"].ToString();
                    dr1["expdate"] = Convert.ToDateTime(dr["EXP_DEP"]);
                    dr1["pax"] = Convert.ToInt32(dr["adult"]);
                    dr1["nationality"] = dr["Nationality"].ToString();
                    dr1["arrivedfrom"] = dr["Arrived_From"].ToString();
                    dr1["proceedto"] = dr["Proceed_To"].ToString();
                    dr1["passportno"] = dr["Passport_No"].ToString();
                    dr1["pissueplace"] = dr["PIssue_Place"].ToString();
                    // Passport and visa dates go into string columns, so they print as the
                    // database text converts, with no date formatting applied here.
                    dr1["pissuedate"] = dr["PIssue_Date"].ToString();
                    dr1["pexpirydate"] = dr["PExpiry_Date"].ToString();
                    dr1["visatype"] = dr["Visa_Type"].ToString();
                    dr1["visano"] = dr["visa_RegNo"].ToString();
                    dr1["visaissueplace"] = dr["visa_Issue_Place"].ToString();
                    dr1["visaissuedate"] = dr["visa_Issue_Date"].ToString();
                    dr1["visaexpirydate"] = dr["visa_Expiry_Date"].ToString();
                    dr1["stayduration"] = dr["Stay_Duration"].ToString();
                    dtmain1.Rows.Add(dr1);
                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt;
                // A new report instance per click, so no data is kept from an earlier print.
                rpt = new FO_CForm1();

                rpt.SetDataSource(dtmain1);

                DataTable dthd = new DataTable("hd");
                dthd.Columns.Add("compname", typeof(string));
                dthd.Columns.Add("add1", typeof(string));
                dthd.Columns.Add("add2", typeof(string));
                dthd.Columns.Add("add3", typeof(string));
                dthd.Columns.Add("phone", typeof(string));
                dthd.Columns.Add("web", typeof(string));
                dthd.Columns.Add("email", typeof(string));
                dthd.Columns.Add("mobile", typeof(string));
                dthd.Columns.Add("logo", typeof(byte[]));
                SqlDataAdapter dacomp = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet dscomp = new DataSet();
                dacomp.Fill(dscomp);
                foreach (DataRow drcomp in dscomp.Tables[0].Rows)
                {
                    DataRow dr = dthd.NewRow();
                    dr["compname"] = drcomp["comp_name"].ToString();
                    dr["add1"] = drcomp["add1"].ToString();
                    dr["add2"] = drcomp["add2"].ToString();
                    dr["add3"] = drcomp["add3"].ToString();
                    // Re-read for each company row, so every header row gets the same logo. If
                    // POS_config has several rows, the last one wins. The logo column holds raw
                    // bytes.
                    DataSet ds2 = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        dr["logo"] = dr2["Report_logo"];
                    }
                    dthd.Rows.Add(dr);
                }
                // The first subreport is bound to the "hd" table built above.
                rpt.Subreports[0].SetDataSource(dthd);
                global.objmain.showReportViewer(rpt);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }






    }
}
