using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
    public partial class frmbillwisetaxcollectionreport : Form
    {
        public frmbillwisetaxcollectionreport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs a parameterized select on the shared connection and returns the rows as one table
        /// named tableName. SqlDataAdapter.Fill opens the connection if it is closed and restores
        /// its state afterwards.
        /// </summary>
        private DataSet GetDatasetWithParams(string sql, string tableName, params SqlParameter[] parameters)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddRange(parameters);
            DataSet ds = new DataSet();
            da.Fill(ds, tableName);
            return ds;
        }

        /// <summary>
        /// Builds one flat table for the report. Each bill gets an "Amount" row with its total,
        /// then two rows per tax line: the taxable base and the tax. sn numbers the rows within a
        /// bill from 0. For example, a bill with two tax codes gives 5 rows, sn 0 to 4.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dt2 = new DataTable("TaxCollectionReport");
                dt2.Columns.Add("dt", typeof(System.DateTime));
                dt2.Columns.Add("billno", typeof(string));
                dt2.Columns.Add("gstin", typeof(string));
                dt2.Columns.Add("BillAmont", typeof(double));
                dt2.Columns.Add("caption", typeof(string));
                dt2.Columns.Add("amount", typeof(double));
                dt2.Columns.Add("sn",typeof(int));

                DataRow dr;
                string compname = "";
                string gstno = "";
                string gststatename = "";
                // Both ends of the range are inclusive, and bills with status 'C' are left out.
                DataSet ds = GetDatasetWithParams("select * from FO_Bill_Mst where dt>=@fromdt and dt<=@todt and status<>'C'", "tbl",
                    new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")),
                    new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")));
                int sn = 0;
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                  // sn restarts for every bill, so it orders rows only within one bill.
                  sn=0;
                    // Cleared per bill so a bill with no company doesn't carry the previous bill's
                    // tax ID.
                    compname = "";
                    gstno = "";
                    // Only the first detail line (SN=1) of the registration decides the company.
                    // An empty compid leaves gstin blank. If several company rows match, the last
                    // one wins.
                    DataSet ds2 = GetDatasetWithParams("select compid from FO_Checkin_Detail where GR_No=@grno and SN=1", "gst",
                        new SqlParameter("@grno", dr1["Reg_No"].ToString()));
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                       
                        if (dr2["compid"].ToString() != "")
                        {
                            DataSet ds3 = GetDatasetWithParams("select * from FO_Company_Master where id=@id ", "tbl",
                                new SqlParameter("@id", dr2["compid"].ToString()));
                            foreach (DataRow dr3 in ds3.Tables[0].Rows)
                            {

                                compname = dr3["Name"].ToString();
                                gstno = dr3["GSt_No"].ToString();
                            }
                        }
                    }
                    dr = dt2.NewRow();
                    dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                    dr["billno"] = dr1["Bill_no"].ToString();
                    dr["gstin"] = gstno;
                    dr["BillAmont"] = Convert.ToDouble(dr1["Total"]).ToString();
                    // The "Amount" row carries the bill total in both BillAmont and amount.
                    dr["caption"] = "Amount";
                    dr["amount"] = Convert.ToDouble(dr1["Total"]).ToString();
                    dr["sn"] = sn;
                    sn++;
                    dt2.Rows.Add(dr);
                    DataSet ds4 = GetDatasetWithParams("select * from FO_Bill_Tax where Bill_No=@billno", "misc",
                        new SqlParameter("@billno", dr1["bill_no"].ToString()));
                    foreach (DataRow dr3 in ds4.Tables[0].Rows)
                    {
                        dr = dt2.NewRow();
                        dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                        dr["billno"] = dr1["Bill_no"].ToString();
                        dr["gstin"] = gstno; ;
                        dr["BillAmont"] = Convert.ToDouble(dr1["Total"]).ToString();
                        // Each tax code produces "<name> Amount" from TAXONAMT (the base) and
                        // "<name> Tax" from TaxAmt.
                        dr["caption"] = global.findtaxname(dr3["TAXCODE"].ToString()) + " Amount";
                        dr["amount"] = dr3["TAXONAMT"].ToString();
                        dr["sn"] = sn;
                        sn++;
                        dt2.Rows.Add(dr);
                        dr = dt2.NewRow();
                        dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                        dr["billno"] = dr1["Bill_no"].ToString();
                        dr["gstin"] = gstno;
                        dr["BillAmont"] = Convert.ToDouble(dr1["Total"]).ToString();
                        dr["caption"] = global.findtaxname(dr3["TAXCODE"].ToString())+ " Tax";
                        dr["amount"] = dr3["TaxAmt"].ToString();
                        dr["sn"] = sn;
                        sn++;
                        dt2.Rows.Add(dr);
                    }
                 
                }


                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt;
                // Uses the designer's report instance, so each print replaces the data set by the
                // previous one.
                rpt = fO_BILL_TAX_COLLECTION1;
                rpt.SetDataSource(dt2);
               
                DataSet ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                rpt.Subreports[0].SetDataSource(ds1.Tables[0]);
                // The text sits inside single quotes so that Crystal reads the formula as a string
                // literal.
                rpt.DataDefinition.FormulaFields["hd"].Text = "'Tax Colection Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";

                global.objmain.showReportViewer(rpt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                Rectangle gradientrect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(gradientrect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, gradientrect);
                }
            }

            // The loop also covers btnclose, so btnclose's red gradient has to be assigned after
            // it.
            foreach (Button btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = bmp;
                btn.ForeColor = global.objmain.Get_btnForecolor();
            }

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
        /// Both pickers default to the application date, so the initial report covers that single
        /// day.
        /// </summary>
        private void frmbillwisetaxcollectionreport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private void frmbillwisetaxcollectionreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
