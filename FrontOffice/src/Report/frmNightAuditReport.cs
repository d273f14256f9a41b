using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmNightAuditReport : Form
    {
        public frmNightAuditReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNightAuditReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90-degree angle runs the gradient from top to bottom.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        void ColorButton()
        {
            Bitmap btn = new Bitmap(btnprint.Width, btnprint.Height);

            using (Graphics g = Graphics.FromImage(btn))
            {
                Rectangle rect = new Rectangle(0, 0, btn.Width, btn.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            // Every button shares the one bitmap sized to the print button. The close button is
            // repainted after the loop, so this order keeps its red image.
            foreach (Button button in this.Controls.OfType<Button>())
            {
                button.BackgroundImage = btn;
                button.ForeColor = global.objmain.Get_btnForecolor();
            }
            Bitmap cbtn = new Bitmap(btnclose.Width, btnclose.Height);

            using (Graphics g = Graphics.FromImage(cbtn))
            {
                Rectangle rect = new Rectangle(0, 0, cbtn.Width, cbtn.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = cbtn;
            btnclose.ForeColor = Color.White;
        }

        private void frmNightAuditReport_Load(object sender, EventArgs e)
        {
            // Defaults to the application's working date rather than today's clock date.
            dtpdate.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. Null is returned
        /// unchanged.
        /// </summary>
        static string sqltext(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// An empty id returns "" without querying. If no row matches, the result is "", and if
        /// several match, the last Name read wins.
        /// </summary>
        string findcompany(string compid)
        {
            string val = "";
            if (compid != "")
            {
                DataSet ds = global.GetDataset("select Name from Fo_Company_Master where ID='" + sqltext(compid) + "'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    val = dr["Name"].ToString();
                }
            }
            return val;
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                // This table is the report's data source, so column names and types have to stay
                // in step with the report fields.
                DataTable dt = new DataTable("Naudit");
                dt.Columns.Add("GuestName", typeof(string));
                dt.Columns.Add("CompanyName", typeof(string));
                dt.Columns.Add("RoomNo", typeof(string));
                dt.Columns.Add("arrdate", typeof(DateTime));
                dt.Columns.Add("arrtime", typeof(DateTime));
                dt.Columns.Add("depdate", typeof(DateTime));
                dt.Columns.Add("deptime", typeof(DateTime));
                dt.Columns.Add("CASH", typeof(double));
                dt.Columns.Add("CREDIT", typeof(double));
                dt.Columns.Add("Pax", typeof(int));
                dt.Columns.Add("Bf", typeof(double));
                dt.Columns.Add("Disc", typeof(double));
                dt.Columns.Add("FD", typeof(double));
                dt.Columns.Add("LD", typeof(double));
                dt.Columns.Add("Oth", typeof(double));
                dt.Columns.Add("GST", typeof(double));
                dt.Columns.Add("Status", typeof(string));
                dt.Columns.Add("BillNo", typeof(string));
                // The two branches build the same row; they differ only in the stay query, the
                // same-day status label and whether non-checkout rows are kept, so a change to one
                // usually needs the same change in the other.
                if (optcheckout.Checked)
                {
                    // Stays that arrived on or before the chosen date and either depart on that
                    // date or have no departure date yet. Dates go into the SQL as yyyy/MM/dd
                    // text.
                    DataSet ds = global.GetDataset("select * from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id and b.status<>'C' and c.flag='F' and b.Arr_Date<='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and (b.DEP_DATE='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' or b.DEP_Date is null)", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["GuestName"] = dr["GuestName"].ToString();
                        newrow["CompanyName"] = findcompany(dr["CompID"].ToString());
                        newrow["RoomNo"] = dr["Room_No"].ToString();
                        newrow["arrdate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        newrow["arrtime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                        // Departure fields stay null when there is no departure, so the report
                        // shows them blank.
                        if (dr["Dep_Date"].ToString() != "") newrow["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                        if (dr["Dep_Time"].ToString() != "") newrow["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);

                        double FBPBF = 0, LODBF = 0, OTHBF = 0, gst = 0;
                        double disc = 0;

                        // Charges posted on the chosen date for this registration and this room.
                        // Rows with Status 'C' are left out.
                        DataSet ds1 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + sqltext(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            // Heads are matched by exact text; any other head, including a
                            // differently spelled one, is counted under Other.
                            if (dr1["Head"].ToString() == "Food & Beverage")
                            {
                                if (dr1["Amount"].ToString() != "") FBPBF = FBPBF + Convert.ToDouble(dr1["Amount"]);
                            }
                            else if (dr1["Head"].ToString() == "Lodging")
                            {
                                if (dr1["Amount"].ToString() != "") LODBF = LODBF + Convert.ToDouble(dr1["Amount"]);
                            }
                            else
                            {
                                if (dr1["Amount"].ToString() != "") OTHBF = OTHBF + Convert.ToDouble(dr1["Amount"]);
                            }
                            // The discount is a percentage of each charge: an amount of 2000 with
                            // Disc 10 adds 200. Rows with an empty Amount add nothing.
                            if (dr1["Amount"].ToString() != "") disc = disc + (Convert.ToDouble(dr1["Amount"]) * Convert.ToDouble(dr1["Disc"]) / 100);
                            // GST is the sum of the CGST, SGST and IGST columns on each charge
                            // row.
                            gst = gst + (dr1["CGST"].ToString() != "" ? Convert.ToDouble(dr1["CGST"]) : 0) + (dr1["SGST"].ToString() != "" ? Convert.ToDouble(dr1["SGST"]) : 0) + (dr1["IGST"].ToString() != "" ? Convert.ToDouble(dr1["IGST"]) : 0);
                        }
                        double cash = 0, credit = 0;
                        // Receipts are matched on registration number and room, as the charges
                        // are, so each room of a registration shows its own cash and credit.
                        DataSet ds2 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Room_No='" + sqltext(dr["Room_No"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            // Only settlement type "C" counts as cash; every other type goes to
                            // credit.
                            if (dr2["Sett_Typ"].ToString() == "C") cash = cash + Convert.ToDouble(dr2["Amount"]);
                            else credit = credit + Convert.ToDouble(dr2["Amount"]);

                        }

                        // The balance brought forward is the charges and tax before the chosen
                        // date minus the receipts before it. For example, 3000 in charges plus 360
                        // tax minus 2000 paid gives 1360.
                        double bf = 0;
                        DataSet ds3 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + sqltext(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr1 in ds3.Tables[0].Rows)
                        {
                            if (dr1["Amount"].ToString() != "") bf = bf + Convert.ToDouble(dr1["Amount"]);
                            // Tax is added only when all three tax columns hold a value.
                            if (dr1["CGST"].ToString() != "" && dr1["SGST"].ToString() != "" && dr1["IGST"].ToString() != "")
                                bf = bf + Convert.ToDouble(dr1["CGST"]) + Convert.ToDouble(dr1["SGST"]) + Convert.ToDouble(dr1["IGST"]);

                        }
                        DataSet ds4 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Room_No='" + sqltext(dr["Room_No"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        foreach (DataRow dr1 in ds4.Tables[0].Rows)
                        {
                            if (dr1["Amount"].ToString() != "") bf = bf - Convert.ToDouble(dr1["Amount"]);
                        }

                        newrow["FD"] = FBPBF;
                        newrow["LD"] = LODBF;
                        newrow["Oth"] = OTHBF;
                        newrow["GST"] = gst;
                        newrow["Cash"] = cash;
                        newrow["CREDIT"] = credit;
                        newrow["Bf"] = bf;
                        // BillNo starts as the registration number and is replaced by Bill_No only
                        // for the checkout statuses.
                        newrow["BillNo"] = dr["GR_No"].ToString();
                        newrow["Disc"] = disc;
                        newrow["Pax"] = Convert.ToInt32(dr["Adult"]);
                        // The arrival date is formatted and parsed back to drop its time of day
                        // before the comparison, so only calendar days are compared.
                        if (Convert.ToDateTime(Convert.ToDateTime(dr["Arrival_Date"]).ToString("yyyy/MM/dd")) <= Convert.ToDateTime(dtpdate.Value.ToString("yyyy/MM/dd")))
                        {
                            // This compares full DateTime values, including time of day, unlike
                            // the date-only check above.
                            if (Convert.ToDateTime(dr["Arrival_Date"]) == dtpdate.Value && dr["Dep_Date"].ToString() == "")
                            {
                                newrow["Status"] = "Checkin";
                            }
                            else
                            {
                                if (dr["Dep_Date"].ToString() == "") newrow["Status"] = "InHouse";
                                else
                                    if (Convert.ToDateTime(dr["Dep_Date"]) == Convert.ToDateTime(dr["Arrival_Date"]))
                                    {
                                        newrow["Status"] = "Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                                    else
                                    {
                                        newrow["Status"] = "Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                            }
                        }
                        else
                        {
                            newrow["Status"] = "Checkout";
                            newrow["BillNo"] = dr["Bill_No"].ToString();
                        }

                        // Only rows that resolved to "Checkout" are kept, so stays with no
                        // departure date (Checkin or InHouse) are dropped from this list.
                        if (newrow["Status"].ToString() == "Checkout")
                            dt.Rows.Add(newrow);
                    }
                }
                else
                {
                    // Stays that arrived on or before the chosen date and are still present on it:
                    // departure on or after the date, or none yet.
                    DataSet ds = global.GetDataset("select * from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id and b.status<>'C' and c.flag='F' and b.Arr_Date<='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and (b.DEP_DATE>='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' or b.DEP_Date is null)", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["GuestName"] = dr["GuestName"].ToString();
                        newrow["CompanyName"] = findcompany(dr["CompID"].ToString());
                        newrow["RoomNo"] = dr["Room_No"].ToString();
                        newrow["arrdate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        newrow["arrtime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                        if (dr["Dep_Date"].ToString() != "") newrow["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                        if (dr["Dep_Time"].ToString() != "") newrow["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);

                        double FBPBF = 0, LODBF = 0, OTHBF = 0, gst = 0;
                        double disc = 0;

                        DataSet ds1 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + sqltext(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            if (dr1["Head"].ToString() == "Food & Beverage")
                            {
                                if (dr1["Amount"].ToString() != "") FBPBF = FBPBF + Convert.ToDouble(dr1["Amount"]);
                            }
                            else if (dr1["Head"].ToString() == "Lodging")
                            {
                                if (dr1["Amount"].ToString() != "") LODBF = LODBF + Convert.ToDouble(dr1["Amount"]);
                            }
                            else
                            {
                                if (dr1["Amount"].ToString() != "") OTHBF = OTHBF + Convert.ToDouble(dr1["Amount"]);
                            }
                            if (dr1["Amount"].ToString() != "") disc = disc + (Convert.ToDouble(dr1["Amount"]) * Convert.ToDouble(dr1["Disc"]) / 100);
                            gst = gst + (dr1["CGST"].ToString() != "" ? Convert.ToDouble(dr1["CGST"]) : 0) + (dr1["SGST"].ToString() != "" ? Convert.ToDouble(dr1["SGST"]) : 0) + (dr1["IGST"].ToString() != "" ? Convert.ToDouble(dr1["IGST"]) : 0);
                        }
                        double cash = 0, credit = 0;
                        DataSet ds2 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Room_No='" + sqltext(dr["Room_No"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            if (dr2["Sett_Typ"].ToString() == "C") cash = cash + Convert.ToDouble(dr2["Amount"]);
                            else credit = credit + Convert.ToDouble(dr2["Amount"]);

                        }

                        double bf = 0;
                        DataSet ds3 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + sqltext(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr1 in ds3.Tables[0].Rows)
                        {
                            if (dr1["Amount"].ToString() != "") bf = bf + Convert.ToDouble(dr1["Amount"]);
                            if (dr1["CGST"].ToString() != "" && dr1["SGST"].ToString() != "" && dr1["IGST"].ToString() != "")
                                bf = bf + Convert.ToDouble(dr1["CGST"]) + Convert.ToDouble(dr1["SGST"]) + Convert.ToDouble(dr1["IGST"]);

                        }
                        DataSet ds4 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + sqltext(dr["GR_NO"].ToString()) + "' and a.Room_No='" + sqltext(dr["Room_No"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        foreach (DataRow dr1 in ds4.Tables[0].Rows)
                        {
                            if (dr1["Amount"].ToString() != "") bf = bf - Convert.ToDouble(dr1["Amount"]);
                        }

                        newrow["FD"] = FBPBF;
                        newrow["LD"] = LODBF;
                        newrow["Oth"] = OTHBF;
                        newrow["GST"] = gst;
                        newrow["Cash"] = cash;
                        newrow["CREDIT"] = credit;
                        newrow["Bf"] = bf;
                        newrow["BillNo"] = dr["GR_No"].ToString();
                        newrow["Disc"] = disc;
                        newrow["Pax"] = Convert.ToInt32(dr["Adult"]);
                        if (Convert.ToDateTime(Convert.ToDateTime(dr["Arrival_Date"]).ToString("yyyy/MM/dd")) <= Convert.ToDateTime(dtpdate.Value.ToString("yyyy/MM/dd")))
                        {
                            if (Convert.ToDateTime(dr["Arrival_Date"]) == dtpdate.Value && dr["Dep_Date"].ToString() == "")
                            {
                                newrow["Status"] = "Checkin";
                            }
                            else
                            {
                                if (dr["Dep_Date"].ToString() == "") newrow["Status"] = "InHouse";
                                else
                                    if (Convert.ToDateTime(dr["Dep_Date"]) == Convert.ToDateTime(dr["Arrival_Date"]))
                                    {
                                        // Same-day stays get their own label here, while the
                                        // checkout list labels them plain "Checkout".
                                        newrow["Status"] = "Same Day Checkin/Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                                    else
                                    {
                                        newrow["Status"] = "Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                            }
                        }
                        else
                        {
                            newrow["Status"] = "Checkout";
                            newrow["BillNo"] = dr["Bill_No"].ToString();
                        }

                        // Every stay is kept here, whatever its status.
                        dt.Rows.Add(newrow);
                    }
                }

                ReportDocument rpt = new ReportDocument();
                // The "Column Wise" box picks the layout independently of the Checkout/All choice,
                // which has already decided the rows.
                if (chkcheckout.Checked)
                {
                    rpt = new FrontOffice.Report.Report.FO_Night_Audit_Report_Checkout();
                }
                else rpt = new FO_Night_Audit_Report();
                rpt.SetDataSource(dt);

                DataSet ds5 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport takes the company name and address lines from POS_COMP.
                rpt.Subreports[0].SetDataSource(ds5.Tables[0]);
                // The text is wrapped in single quotes so the formula is a string literal. The
                // date is shown dd/MM/yyyy here, while the queries use yyyy/MM/dd.
                rpt.DataDefinition.FormulaFields["hd"].Text = "'Night Audit Report As on Date  " + dtpdate.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(rpt);

            }
            catch (Exception ex)
            {
                // Any failure while querying or building the report ends with this message, and no
                // report is shown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
