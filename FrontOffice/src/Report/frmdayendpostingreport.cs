using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmdayendpostingreport : Form
    {
        public frmdayendpostingreport()
        {
            InitializeComponent();

        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private String findguestNamebyreg(string regno)
        {
            String rv = "";
            String gid = "";
            DataSet dss = global.GetDataset("Select Guestid from fo_checkin_Detail where GR_No='" + (regno ?? "").Replace("'", "''") + "'", "tbl");

            // Only the first check-in row for the registration is used.
            foreach (DataRow dr in dss.Tables[0].Rows)
            {
                gid = dr["GuestID"].ToString();
                break;
            }

            if (gid != "")
            {
                DataSet ds = global.GetDataset("Select GuestName from POS_Guest where ID='" + gid.Replace("'", "''") + "'", "tbl");



                // If several guests share the ID, the last row read wins. The same holds for
                // transaction heads below.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    rv = dr["GuestName"].ToString();
                }

            }
          

            return rv;
        }

        private String findheadName(string trntype)
        {
            String rv = "";
            DataSet ds = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Code='" + (trntype ?? "").Replace("'", "''") + "'", "tbl");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                rv = dr["Name"].ToString();
            }
         
            return rv;
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable FONiteAudit = new DataTable("changedate");

                FONiteAudit.Columns.Add("Date", typeof(DateTime));
                FONiteAudit.Columns.Add("RoomNo", typeof(string));
                FONiteAudit.Columns.Add("RegNo", typeof(string));
                FONiteAudit.Columns.Add("GuestName", typeof(string));
                FONiteAudit.Columns.Add("RefNo", typeof(string));
                FONiteAudit.Columns.Add("Head", typeof(string));
                FONiteAudit.Columns.Add("TrnAmount", typeof(double));
                FONiteAudit.Columns.Add("Taxes", typeof(double));
                FONiteAudit.Columns.Add("Discont", typeof(double));
               

                DateTime dt = DateTime.Now;
                string room = "";
                string reg = "";

                string gname = "";




                // Only entries not in status 'C' for the picked day are read, sorted by
                // registration, then room. Amt is the net of discount: Amount 1000 with Disc 10
                // gives Amt 900 and Discount 100.
                DataSet ds = global.GetDataset("Select DT,Room_No, TRN_RefNo, Reg_No,Amount-(amount*Disc/100) as Amt,(CGST+SGST+IGST+CESS) AS TAXES, (amount*Disc/100) as Discount, TRN_Type from Fo_Bill_Trn where DT = '"+ dateTimePicker1.Value.ToString("yyyy/MM/dd")+ "' and Status<>'C' order by Reg_No,Room_No", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    DataRow row = FONiteAudit.NewRow();

                    dt = Convert.ToDateTime(dr["DT"]);


                    room = dr["Room_No"].ToString();
                    reg = dr["Reg_No"].ToString();

                    // This runs two lookups per charge row. An unknown registration gives an empty
                    // guest name.
                    gname = findguestNamebyreg(dr["Reg_No"].ToString());


                    // DataTable column names match without regard to case when no exact match
                    // exists, so "date" finds "Date".
                    row["date"] = dt;
                    row["RoomNo"] = room;
                    row["RegNo"] = reg;
                    row["GuestName"] = gname;
                    row["RefNo"] = dr["TRN_RefNo"].ToString();

                    row["Head"] = findheadName(dr["TRN_Type"].ToString());

                    // A NULL column reads back as an empty string. The cell is then left as DBNull
                    // rather than given an empty string, which a double column would reject.
                    if (dr["Amt"].ToString() != "")
                        row["TrnAmount"] = dr["Amt"].ToString();

                    if (dr["TAXES"].ToString() != "")
                        row["Taxes"] = dr["TAXES"].ToString();

                    if (dr["Discount"].ToString() != "")
                        row["Discont"] = dr["Discount"].ToString();



                    FONiteAudit.Rows.Add(row);

                }



                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;

                cryRpt = new FrontOffice.Report.Report.FO_DateEnd_Report();



                cryRpt.SetDataSource(FONiteAudit);

                DataSet compds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport takes the company name and address lines as the report
                // header.
                cryRpt.Subreports[0].SetDataSource(compds.Tables[0]);

                // The text is quoted because a Crystal formula needs a string literal here.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Transaction Posting Report As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any query or report failure ends up here, and no report is shown.
                MessageBox.Show(ex.Message.ToString(), "Posting Report");
            }
        }

        private void ColorButton()
        {

            // Both buttons are 122 by 45 in the designer, so btnclose's size fits btnok too.
            Bitmap bmp1 = new Bitmap(btnclose.Width, btnclose.Height);


            using (Graphics Graph = Graphics.FromImage(bmp1))
            {
                Rectangle ImageSize = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ImageSize, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    Graph.FillRectangle(brush, ImageSize);

                }
            }

            btnok.BackgroundImage = bmp1;
            btnok.ForeColor = global.objmain.Get_btnForecolor();




            Bitmap bmp2 = new Bitmap(btnclose.Width, btnclose.Height);


            using (Graphics Graph = Graphics.FromImage(bmp2))
            {
                Rectangle ImageSize = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ImageSize, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    Graph.FillRectangle(brush, ImageSize);

                }
            }


            btnclose.BackgroundImage = bmp2;
            btnclose.ForeColor = Color.White;
        }

        private void frmdayendpostingreport_Load(object sender, EventArgs e)
        {
            // The picker starts at the application's working date, not the machine clock.
            dateTimePicker1.Value = global.AppDate;
            ColorButton();
        }

        private void frmdayendpostingreport_Paint(object sender, PaintEventArgs e)
        {
            // Paint errors are ignored, which leaves the default background.
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), (float)90))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            catch { }

        }
    }
}
