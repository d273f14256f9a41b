using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FrontOffice.Report.Report;
using CrystalDecisions.CrystalReports.Engine;
using Drawing2D = System.Drawing.Drawing2D;

namespace FrontOffice.Report
{
    public partial class frmbillRegister : Form
    {
        public frmbillRegister()
        {
            InitializeComponent();
        }
        private void frmbillRegister_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // If painting fails, the form keeps its default background and no error is raised.
            try
            {
                // The form is filled with a vertical gradient at 90 degrees, using the colours
                // from the main form.
                using (Drawing2D.LinearGradientBrush br = new Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
        private void ColorButton()
        {

            // One bitmap the size of btnprint is shared as the background of every button on the
            // form.
            Bitmap bmp = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            // Only buttons placed straight on the form are recoloured, because buttons inside
            // panels are not in this.Controls.
            foreach (Control b in this.Controls.OfType<Button>())
            {
                b.BackgroundImage = bmp;
                b.ForeColor = global.objmain.Get_btnForecolor();
            }
            // Close is given its red gradient after the loop. Doing it earlier would let the loop
            // replace it with the shared bitmap.
            Bitmap bmp1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g1 = Graphics.FromImage(bmp1))
            {
                Rectangle rect = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(rect, Color.Red, Color.DarkRed, Drawing2D.LinearGradientMode.Vertical))
                {
                    g1.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bmp1;
            btnclose.ForeColor = Color.White;

        }

        private void frmbillRegister_Load(object sender, EventArgs e)
        {
            // Both dates start at the application's business date, not the system clock.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                if (optsummary.Checked)
                {
                    DataTable dt1 = new DataTable("Billregister");
                    dt1.Columns.Add("dt", typeof(DateTime));
                    dt1.Columns.Add("billno", typeof(String));
                    dt1.Columns.Add("guestname", typeof(String));
                    dt1.Columns.Add("companyname", typeof(String));
                    dt1.Columns.Add("gstin", typeof(String));
                    dt1.Columns.Add("roomno", typeof(String));
                    dt1.Columns.Add("arrival_date", typeof(DateTime));
                    dt1.Columns.Add("departure_date", typeof(DateTime));
                    dt1.Columns.Add("period", typeof(Int32));
                    dt1.Columns.Add("pax", typeof(Int32));
                    dt1.Columns.Add("cgstamount", typeof(Double));
                    dt1.Columns.Add("sgstamount", typeof(Double));
                    dt1.Columns.Add("igstamount", typeof(Double));
                    dt1.Columns.Add("othamount", typeof(Double));
                    dt1.Columns.Add("Total", typeof(Double));
                    dt1.Columns.Add("head", typeof(String));
                    dt1.Columns.Add("amount", typeof(Double));
                    dt1.Columns.Add("regno", typeof(String));
                    dt1.Columns.Add("Status", typeof(string));
                    DataRow dr;
                    // These start values are used when the first bill has no check-in row or no
                    // departure date, so departure then shows the time Print was pressed.
                    DateTime dt2 = System.DateTime.Now;
                    DateTime dt3 = System.DateTime.Now;
                    int period = 0;
                    int pax = 0;
                    String name = "";
                    String companyname = "";
                    String gstin = "";
                    String roomno = "";
                    // The range covers both end dates, with dates sent as yyyy/MM/dd text. Summary
                    // mode keeps cancelled bills so that they still show in the register.
                    DataSet ds1 = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        // Only the guest line with sn=1 and flag 'F' is read. If several rows
                        // match, the last one sets the values.
                        DataSet ds2 = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and a.GR_No='" + dr1["Reg_no"].ToString().Replace("'", "''") + "'", "misc");
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            dt2 = Convert.ToDateTime(dr2["Arrival_Date"]);
                            if (dr2["Dep_Date"].ToString() != "")
                            {
                                dt3 = Convert.ToDateTime(dr2["Dep_Date"]);
                                // Only whole days count: arrival 10th 14:00 and departure 12th
                                // 11:00 gives 1 day 21 hours, so period is 1.
                                period = (dt3 - dt2).Days;
                            }
                            pax = Convert.ToInt32(dr2["Adult"]);
                            name = dr2["GuestName"].ToString();
                            roomno = dr2["room_no"].ToString();
                            // Company and GSTIN are cleared for each guest row, so a guest with no
                            // compid gets blanks instead of the previous bill's company.
                            companyname = "";
                            gstin = "";
                            // The company lookup runs only when compid is present. If several rows
                            // match, the last name and GSTIN win.
                            if (dr2["compid"].ToString() != "")
                            {
                                DataSet geClear = global.GetDataset("select * from FO_Company_Master where id='" + dr2["compid"].ToString().Replace("'", "''") + "'", "tbl");

                                foreach (DataRow dr3 in geClear.Tables[0].Rows)
                                {
                                    companyname = dr3["Name"].ToString();
                                    gstin = dr3["GSt_No"].ToString();
                                }
                            }

                        }
                        // Receipts are summed per settlement mode, and cancelled receipts are left
                        // out. Each mode becomes its own register row.
                        DataSet ds3 = global.GetDataset("select Sett_desc,sum(amount) as Amount from fo_rec_trn a,POS_settlement_mst b where a.Pay_mode=b.ID and a.gr_no='" + dr1["reg_no"].ToString().Replace("'", "''") + "' and Bill_No='" + dr1["Bill_No"].ToString().Replace("'", "''") + "' and a.Status<>'C' group by Sett_desc", "tbl");
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr4 in ds3.Tables[0].Rows)
                            {
                                // The bill's tax and Total are copied onto every mode row, so a
                                // bill paid by two modes shows its full Total twice.
                                dr = dt1.NewRow();
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                                dr["billno"] = dr1["Bill_no"].ToString();
                                dr["guestname"] = name;
                                dr["companyname"] = companyname;
                                dr["gstin"] = gstin;
                                dr["roomno"] = @roomno;
                                dr["arrival_date"] = dt2;
                                dr["departure_date"] = dt3;
                                dr["period"] = period;
                                dr["pax"] = pax;

                                dr["head"] = dr4["Sett_desc"].ToString();
                                // A cancelled bill is still listed, but every amount on it is
                                // zero.
                                if (dr1["status"].ToString() == "C")
                                {
                                    dr["amount"] = 0;
                                    dr["cgstamount"] = 0;
                                    dr["sgstamount"] = 0;
                                    dr["igstamount"] = 0;
                                    dr["othamount"] = 0;
                                    dr["Total"] = 0;
                                }
                                else
                                {
                                    dr["amount"] = dr4["Amount"].ToString();
                                    dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                                    dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                                    dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                                    dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                                    dr["Total"] = Convert.ToDouble(dr1["Amount"]).ToString();
                                }

                                // DataTable column lookup ignores case, so this fills the "regno"
                                // column.
                                dr["RegNo"] = dr1["Reg_no"].ToString();
                                // Any status other than C or B is shown as Paid.
                                if (dr1["status"].ToString() == "C")
                                {
                                    dr["Status"] = "Cancelled";
                                }
                                else if (dr1["status"].ToString() == "B")
                                {
                                    dr["Status"] = "Billed";
                                }
                                else
                                {
                                    dr["Status"] = "Paid";
                                }
                                dt1.Rows.Add(dr);
                            }
                        }
                        else
                        {
                            // A bill with no receipts gets a single "Pending" row, with the whole
                            // bill Amount as its amount.
                            dr = dt1.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                            dr["billno"] = dr1["Bill_no"].ToString();
                            dr["guestname"] = name;
                            dr["companyname"] = companyname;
                            dr["gstin"] = gstin;
                            dr["roomno"] = @roomno;
                            dr["arrival_date"] = dt2;
                            dr["departure_date"] = dt3;
                            dr["period"] = period;
                            dr["pax"] = pax;
                            dr["head"] = "Pending";
                            if (dr1["status"].ToString() == "C")
                            {
                                dr["amount"] = 0;
                                dr["cgstamount"] = 0;
                                dr["sgstamount"] = 0;
                                dr["igstamount"] = 0;
                                dr["othamount"] = 0;
                                dr["Total"] = 0;
                            }
                            else
                            {
                                dr["amount"] = Convert.ToDouble(dr1["Amount"]).ToString();
                                dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                                dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                                dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                                dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                                dr["Total"] = Convert.ToDouble(dr1["Amount"]).ToString();
                            }

                            dr["RegNo"] = dr1["Reg_no"].ToString();
                            if (dr1["status"].ToString() == "C")
                            {
                                dr["Status"] = "Cancelled";
                            }
                            else if (dr1["status"].ToString() == "B")
                            {
                                dr["Status"] = "Billed";
                            }
                            else
                            {
                                dr["Status"] = "Paid";
                            }
                            dt1.Rows.Add(dr);
                        }
                    }
                    ReportDocument oDoc;
                    // The summary uses the report instance the designer created, so each print
                    // sets its data source again.
                    oDoc = fo_Bill_Register_receipt1;
                    oDoc.SetDataSource(dt1);
                    DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    // Subreport 0 takes the company name and address header from POS_COMP.
                    oDoc.Subreports[0].SetDataSource(ds4.Tables[0]);
                    // The formula text is wrapped in single quotes so Crystal reads it as a string
                    // literal.
                    oDoc.DataDefinition.FormulaFields["header"].Text = "'Bill Register" + " Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(oDoc);
                }
                else
                {
                    DataTable dt1 = new DataTable("Billregister");
                    dt1.Columns.Add("dt", typeof(DateTime));
                    dt1.Columns.Add("billno", typeof(String));
                    dt1.Columns.Add("guestname", typeof(String));
                    dt1.Columns.Add("companyname", typeof(String));
                    dt1.Columns.Add("gstin", typeof(String));
                    dt1.Columns.Add("roomno", typeof(String));
                    dt1.Columns.Add("arrival_date", typeof(DateTime));
                    dt1.Columns.Add("departure_date", typeof(DateTime));
                    dt1.Columns.Add("period", typeof(Int32));
                    dt1.Columns.Add("pax", typeof(Int32));
                    dt1.Columns.Add("cgstamount", typeof(Double));
                    dt1.Columns.Add("sgstamount", typeof(Double));
                    dt1.Columns.Add("igstamount", typeof(Double));
                    dt1.Columns.Add("othamount", typeof(Double));
                    dt1.Columns.Add("Total", typeof(Double));
                    dt1.Columns.Add("TrnDate", typeof(DateTime));
                    dt1.Columns.Add("Trn_RefNo", typeof(String));
                    dt1.Columns.Add("Room_No", typeof(String));
                    dt1.Columns.Add("TrnTime", typeof(String));
                    dt1.Columns.Add("head", typeof(String));
                    dt1.Columns.Add("amount", typeof(Double));
                    dt1.Columns.Add("Discont", typeof(Double));
                    dt1.Columns.Add("cgst", typeof(Double));
                    dt1.Columns.Add("sgst", typeof(Double));
                    dt1.Columns.Add("igst", typeof(Double));
                    dt1.Columns.Add("oth", typeof(Double));
                    DataRow dr;
                    DateTime dt2 = System.DateTime.Now;
                    DateTime dt3 = System.DateTime.Now;
                    int period = 0;
                    int pax = 0;
                    String name = "";
                    String companyname = "";
                    String gstin = "";
                    String roomno = "";
                    String gr_no = "";
                    // Detail mode leaves out cancelled bills, unlike summary mode.
                    DataSet ds1 = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        DataSet ds2 = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and a.GR_No='" + dr1["REG_no"].ToString().Replace("'", "''") + "'", "misc");
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            dt2 = Convert.ToDateTime(dr2["Arrival_Date"]);
                            if (dr2["Dep_Date"].ToString() != "")
                            {
                                dt3 = Convert.ToDateTime(dr2["Dep_Date"]);
                                // Period is set only when a departure date exists. Otherwise the
                                // value from an earlier bill stays.
                                period = (dt3 - dt2).Days;
                            }
                            pax = Convert.ToInt32(dr2["Adult"]);
                            name = dr2["GuestName"].ToString();
                            roomno = dr2["room_no"].ToString();
                            // The registration number is taken from the check-in row and then used
                            // to fetch the charges.
                            gr_no = dr2["GR_No"].ToString();
                            companyname = "";
                            gstin = "";
                            if (dr2["compid"].ToString() != "")
                            {
                                DataSet geClear = global.GetDataset("select * from fo_company_master where id='" + dr2["compid"].ToString().Replace("'", "''") + "'", "tbl");
                                foreach (DataRow dr3 in geClear.Tables[0].Rows)
                                {
                                    companyname = dr3["Name"].ToString();
                                    gstin = dr3["GSt_No"].ToString();
                                }
                            }

                        }
                        // Charges are matched by registration only, not by bill number. Disc turns
                        // a percentage into an amount, for example 2000 at 10 gives 200.
                        DataSet ds3 = global.GetDataset("select DT,TRN_RefNo,Trn_Time,Amount,cgst,sgst,igst,cess,Room_No,Amount*Disc/100 as Disc,b.Name from fo_Bill_trn a,FO_Transaction_Head_mst b where a.Trn_Type=b.Code and a.reg_no='" + gr_no.Replace("'", "''") + "'  and a.Status<>'C' ", "tbl");
                        // A bill with no charges adds no rows in detail mode. Summary mode would
                        // show it as Pending.
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr4 in ds3.Tables[0].Rows)
                            {
                                dr = dt1.NewRow();
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                                dr["billno"] = dr1["Bill_no"].ToString();
                                dr["guestname"] = name;
                                dr["companyname"] = companyname;
                                dr["gstin"] = gstin;
                                dr["roomno"] = @roomno;
                                dr["arrival_date"] = dt2;
                                dr["departure_date"] = dt3;
                                dr["period"] = period;
                                dr["pax"] = pax;
                                if (dr1["CGST"].ToString() != "") dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                                if (dr1["SGST"].ToString() != "") dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                                if (dr1["IGST"].ToString() != "") dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                                if (dr1["CESS"].ToString() != "") dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                                if (dr1["Total"].ToString() != "") dr["Total"] = Convert.ToDouble(dr1["Amount"]).ToString();
                                // Only the date part is kept. The time goes into TrnTime as
                                // 24-hour HH:mm.
                                dr["TrnDate"] = Convert.ToDateTime(dr4["DT"]).ToString("yyyy/MM/dd");
                                dr["Trn_RefNo"] = dr4["TRN_RefNo"].ToString();
                                dr["Room_No"] = dr4["Room_No"].ToString();
                                dr["TrnTime"] = Convert.ToDateTime(dr4["Trn_Time"]).ToString("HH:mm");
                                dr["head"] = dr4["Name"].ToString();
                                if (dr4["Amount"].ToString() != "") dr["amount"] = Convert.ToDouble(dr4["Amount"]).ToString();
                                if (dr4["Disc"].ToString() != "") dr["Discont"] = Convert.ToDouble(dr4["Disc"]).ToString();
                                if (dr4["cgst"].ToString() != "") dr["cgst"] = Convert.ToDouble(dr4["cgst"]).ToString();
                                if (dr4["sgst"].ToString() != "") dr["sgst"] = Convert.ToDouble(dr4["sgst"]).ToString();
                                if (dr4["igst"].ToString() != "") dr["igst"] = Convert.ToDouble(dr4["igst"]).ToString();
                                if (dr4["cess"].ToString() != "") dr["oth"] = Convert.ToDouble(dr4["cess"]).ToString();
                                dt1.Rows.Add(dr);

                            }
                        }
                    }
                    ReportDocument oDoc;
                    // The detail report is built fresh on every print. Its title formula is named
                    // "hd", not "header".
                    oDoc = new FO_BILL_REGISTER_DETAIL();
                    oDoc.SetDataSource(dt1);
                    DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    oDoc.Subreports[0].SetDataSource(ds4.Tables[0]);
                    oDoc.DataDefinition.FormulaFields["hd"].Text = "'Bill Register(Detail)" + " Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(oDoc);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing either report ends in this message box,
                // and no viewer opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
