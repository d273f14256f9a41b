using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using FrontOffice.Report.Report;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmcheckinprint : Form
    {
        public frmcheckinprint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null becomes an
        /// empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bindroomno()
        {
            // Lists only active (status 'A') rooms whose Room_Status is 'O' for the current
            // property.
            DataSet ds = global.GetDataset("select * from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", "tbl");
            cboRoomNo.DataSource = ds.Tables[0];
            cboRoomNo.DisplayMember = "RoomNo";
            cboRoomNo.ValueMember = "RoomNo";
            // Clears the selection so no room is picked on open. This also fires
            // SelectedIndexChanged with empty text, so both detail boxes are cleared.
            cboRoomNo.SelectedIndex = -1;
        }
        private void fillcheckindetail()
        {
            // Matches only check-ins with Status 'I' and guests with flag 'F'. The header and
            // detail rows are joined on both GR_No and DT.
            DataSet ds = global.GetDataset("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName,b.guestid from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.Room_No='" + Quote(cboRoomNo.Text) + "'", "tbl");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // If several check-ins match the room, the last row read wins.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtgrno.Text = dr["GR_NO"].ToString();
                    txtgstname.Text = dr["GuestName"].ToString();
                }
            }
            else {
                txtgrno.Text = "";
                txtgstname.Text = "";
            }
        }
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height); using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical)) { g.FillRectangle(brush, rect); }
            }
            // Every button gets the same bitmap, including btnclose. Its own red image must be set
            // after this loop, or it would be overwritten.
            foreach (Control c in this.Controls.OfType<Button>())
            {
                c.BackgroundImage = bmp;
                c.ForeColor = global.objmain.Get_btnForecolor();
            }
            Bitmap bmp2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g2 = Graphics.FromImage(bmp2))
            {
                Rectangle rect = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g2.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bmp2;
            btnclose.ForeColor = Color.White;
        }

        private void frmcheckinprint_Load(object sender, EventArgs e)
        {
            this.bindroomno();
            ColorButton();
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.fillcheckindetail();
        }
        /// <summary>
        /// Returns an empty string when no company has that ID. With several rows, the last one
        /// wins.
        /// </summary>
        private string findcompname(string compcode)
        {
            string compname = "";
            DataSet ds = global.GetDataset("select Name from FO_Company_Master where ID='" + Quote(compcode) + "' ", "comp");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                compname = dr["Name"].ToString();
            }
            return compname;
        }
        private string findcity(string compcode)
        {
            string city = "";
            // Flag 'T' rows hold cities. The guest's City column is used here as a POS_Geography
            // ID.
            DataSet ds = global.GetDataset("select City from POS_Geography where ID='" + Quote(compcode) + "' and Flag='T' ", "city");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                city = dr["city"].ToString();
            }
            return city;
        }
        private string findnationality(string compcode)
        {
            string nationality = "";
            // Flag 'N' rows hold nationalities. The lookup uses the same ID scheme as findcity.
            DataSet ds = global.GetDataset("select Nationality from POS_Geography where ID='" + Quote(compcode) + "' and Flag='N' ", "city");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                nationality = dr["Nationality"].ToString();
            }
            return nationality;
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable("checkinform");
                dt.Columns.Add("regno", typeof(string));
                dt.Columns.Add("arrivaldate", typeof(DateTime));
                dt.Columns.Add("arrivaltime", typeof(DateTime));
                dt.Columns.Add("roomno", typeof(string));
                dt.Columns.Add("guestname", typeof(string));
                dt.Columns.Add("visitpurpose", typeof(string));
                dt.Columns.Add("remark", typeof(string));
                dt.Columns.Add("company", typeof(string));
                dt.Columns.Add("address", typeof(string));
                dt.Columns.Add("city", typeof(string));
                dt.Columns.Add("nationality", typeof(string));
                dt.Columns.Add("expdate", typeof(DateTime));
                dt.Columns.Add("pax", typeof(int));
                dt.Columns.Add("Header",typeof(string));
                dt.Columns.Add("Footer", typeof(string));
                String Header = "";
                String Footer = "";
                int pcformat = 1;
                DataSet ds = global.GetDataset("Select * from FO_Config", "hd");
                // Only the last FO_Config row's header and footer reach the report.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Header = dr["Checkinprint_Header"].ToString();
                    Footer = dr["Checkinprint_Footer"].ToString();
                    if (dr["checkinprint_Format"].ToString() != "") pcformat = Convert.ToInt32(dr["checkinprint_Format"]);
                }
                // Uses the same filter as fillcheckindetail, so the card shows the check-ins
                // listed on the form.
                DataSet dss = global.GetDataset("select a.GR_No,a.Arrival_Date,a.Arrival_Time,b.Room_No,c.GuestName,b.guestid,a.VISIT_PURPOSE,A.REMARK,B.COMPID,C.ADDRESS_Line1,C.CITY,C.NATIONALITY,A.EXP_DEP,b.adult from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.Room_No='" + Quote(cboRoomNo.Text) + "'", "tbl");
                foreach (DataRow dr in dss.Tables[0].Rows)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["Header"] = Header;
                    dr1["Footer"] = Footer;
                    dr1["regno"] = dr["GR_No"].ToString();
                    // Convert.ToDateTime throws on a DBNull date. The catch below then shows the
                    // message, and no report is shown.
                    dr1["arrivaldate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                    dr1["arrivaltime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                    dr1["roomno"] = dr["Room_No"].ToString();
                    dr1["guestname"] = dr["GuestName"].ToString();
                    dr1["visitpurpose"] = dr["VISIT_PURPOSE"].ToString();
                    dr1["remark"] = dr["Remark"].ToString();
                    // A blank COMPID, city or nationality leaves that column DBNull rather than an
                    // empty string.
                    if (dr["COMPID"].ToString() != "") dr1["company"] = findcompname(dr["COMPID"].ToString());
                    dr1["address"] = dr["Address_Line1"].ToString();
                    if (dr["city"].ToString() != "") dr1["city"] = findcity(dr["city"].ToString());
                    if (dr["Nationality"].ToString() != "")  dr1["nationality"] = findnationality(dr["Nationality"].ToString());
                    dr1["expdate"] = Convert.ToDateTime(dr["EXP_DEP"]);                   
                    // Only the adult count is printed as pax.
                    dr1["pax"] = Convert.ToInt32(dr["adult"]);
                    dr1["Footer"] = Footer;
                    dt.Rows.Add(dr1);
                }
                
                ReportDocument report;
                // The report filled and shown is the instance the designer created on the form.
                report = fO_CHECKIN_FORM1;
                report.SetDataSource(dt);
                DataTable dts = new DataTable("hd");
                dts.Columns.Add("compname", typeof(string));
                dts.Columns.Add("add1", typeof(string));
                dts.Columns.Add("add2", typeof(string));
                dts.Columns.Add("add3", typeof(string));
                dts.Columns.Add("phone", typeof(string));
                dts.Columns.Add("web", typeof(string));
                dts.Columns.Add("email", typeof(string));
                dts.Columns.Add("mobile", typeof(string));
                dts.Columns.Add("logo", typeof(byte[]));
                // Adds one header row per POS_COMP row.
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet dss1 = new DataSet();
                da.Fill(dss1);
                foreach (DataRow dr in dss1.Tables[0].Rows)
                {
                    DataRow dr1 = dts.NewRow();
                    dr1["compname"] = dr["comp_name"].ToString();
                    dr1["add1"] = dr["add1"].ToString();
                    dr1["add2"] = dr["add2"].ToString();
                    dr1["add3"] = dr["add3"].ToString();
                    // The logo query runs once per company row. When POS_config has several rows,
                    // the last logo wins. With none, the logo stays DBNull.
                    DataSet ds3 = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow dr2 in ds3.Tables[0].Rows)
                    {
                        dr1["logo"] = dr2["Report_logo"];
                    }
                    dts.Rows.Add(dr1);
                }
                // The first subreport takes the company header table. The main report keeps the
                // stay rows.
                report.Subreports[0].SetDataSource(dts);
                global.objmain.showReportViewer(report);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmcheckinprint_Paint(object sender, PaintEventArgs e)
        {
            // A failure while painting is swallowed, so the form still shows with its default
            // background.
            try
            {
                // A 90-degree gradient runs from the first form colour at the top to the second at
                // the bottom.
                using (LinearGradientBrush b = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(b, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
