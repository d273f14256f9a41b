/*
 * Builds the sale and collection summary for the picked date range into one in-memory table and
 * hands it to the FO_SALE_SUMMARY Crystal report. On Load both pickers take the application date
 * and the buttons are painted. Print then runs its queries in order: front-office receipts by
 * settlement mode, front-office bill revenue by head with its three taxes, and, only when
 * global.poslink is set, the same two blocks for point of sale. Every row carries a module name, a
 * flag separating collections from sales, and an sn that orders it within its group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
    public partial class frmtotalcollectionreport : Form
    {
        public frmtotalcollectionreport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Every report row has the same shape. paymode is the caption (a settlement, head
                // or tax name), module names the source, flag is C for collection rows and S for
                // sale rows, and sn orders rows inside their group.
                DataTable dt = new DataTable("collection");
                dt.Columns.Add("paymode", typeof(string));
                dt.Columns.Add("amount", typeof(double));
                dt.Columns.Add("module", typeof(string));
                dt.Columns.Add("flag", typeof(string));
                dt.Columns.Add("sn", typeof(int));
                // Running index for collection rows only; sale rows use fixed sn values instead.
                int i = 0;

                // Receipts dated between the two pickers inclusive, excluding status C, are summed
                // per settlement description. The dates are passed in as yyyy/MM/dd text.
                DataSet dss = global.GetDataset("select sum(AMOUNT) as amt,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C' group by Sett_Desc", "rec");
                foreach (DataRow dr in dss.Tables[0].Rows)
                {
                    DataRow r = dt.NewRow();
                    r["paymode"] = dr["Sett_Desc"].ToString();
                    if (dr["amt"].ToString() != "") r["amount"] = Convert.ToDouble(dr["amt"]);
                    else r["amount"] = 0;
                    r["module"] = "Front Office";
                    r["flag"] = "C";
                   
                    r["sn"] = i;
                    i++;
                    dt.Rows.Add(r);
                }

                // Net revenue per transaction head after the percentage discount. For example,
                // Amount 1000 with Disc 10 gives 1000 - 1000*10/100 = 900. The three GST columns
                // are summed alongside, without the discount applied.
                DataSet ds1 = global.GetDataset("select sum(AMOUNT-Amount*Disc/100) as amt,sum(CGST) as cg,sum(SGST) as sg,sum(IGST) as ig,Name from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C' group by Name", "trn");
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // Each head expands to four rows: the head itself with sn 0, then CGST, SGST
                    // and IGST with sn 1 to 3. Two heads therefore give sn 0,1,2,3,0,1,2,3, and
                    // each tax row follows its own head.
                    DataRow r = dt.NewRow();
                    r["paymode"] = dr["Name"].ToString();

                    if (dr["amt"].ToString() != "") r["amount"] = dr["amt"].ToString();
                    else r["amount"] = 0;
                    r["module"] = "Front Office";
                    r["sn"] = 0;
                    r["flag"] = "S";
                    dt.Rows.Add(r);
                    r = dt.NewRow();
                    r["paymode"] = "CGST";
                    if (dr["cg"].ToString() != "") r["amount"] = dr["cg"].ToString();
                    else r["amount"] = 0;
                    r["module"] = "Front Office";
                    r["flag"] = "S";

                    r["sn"] = 1;
                    dt.Rows.Add(r);
                    r = dt.NewRow();
                    r["paymode"] = "SGST";
                    if (dr["sg"].ToString() != "") r["amount"] = dr["sg"].ToString();
                    else r["amount"] = 0;
                    r["module"] = "Front Office";
                    r["flag"] = "S";
                    r["sn"] = 2;
                    dt.Rows.Add(r);
                    r = dt.NewRow();
                    r["paymode"] = "IGST";
                    if (dr["ig"].ToString() != "") r["amount"] = dr["ig"].ToString();
                    else r["amount"] = 0;
                    r["module"] = "Front Office";
                    r["flag"] = "S";
                    r["sn"] = 3;
                    dt.Rows.Add(r);
                }

                // Point-of-sale rows are added only when the POS link flag is on; otherwise the
                // report covers front office alone.
                if (global.poslink)
                {
                    // Restarts the collection index so POS settlement rows number from 0, like the
                    // front-office ones.
                    i = 0;
                    // POS receipts in the range are summed per settlement description and joined
                    // through SETTID; this query has no status condition.
                    DataSet dsp = global.GetDataset("select sum(AMOUNT) as amt,SETT_DESC from POS_REC_TRN a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  group by Sett_Desc", "rec");
                    foreach (DataRow dr in dsp.Tables[0].Rows)
                    {
                        DataRow r = dt.NewRow();
                        r["paymode"] = dr["Sett_Desc"].ToString();
                        if (dr["amt"].ToString() != "") r["amount"] = Convert.ToDouble(dr["amt"]);
                        else r["amount"] = 0;
                        r["module"] = "Point Of Sale";
                        r["flag"] = "C";
                        r["sn"] = i;
                        i++;
                        dt.Rows.Add(r);
                    }

                    // Item lines are joined to their orders on POS, order number, property and
                    // date, and up through category to group; orders with status C, Q or O are
                    // left out. amt is the discounted line value: for example, qty 2 at rate 50
                    // with 10% off gives 100 - 10 = 90.
                    DataSet ds2 = global.GetDataset("SELECT sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*a.Item_Disc/100) as amt,sum(Item_Qty*Item_Rate*a.Item_Disc/100) as Disc,sum(ITEM_TAX1) as tax1,sum(ITEM_TAX2) as tax2,sum(ITEM_TAX3) as tax3,Grp_Desc FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c,POS_CAT_MST d,POS_GROUP_MST e where a.ITEMID=c.ID and c.CATID=d.ID and d.GRPID=e.ID and  b.sts not in('C','Q','O') and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'   group by Grp_Desc ", "trn");
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        // Same four-row expansion as the front-office heads, with tax1 to tax3
                        // labelled CGST, SGST and IGST/OTX.
                        DataRow r = dt.NewRow();
                        r["paymode"] = dr["Grp_Desc"].ToString();
                        if (dr["amt"].ToString() != "") r["amount"] = dr["amt"].ToString();
                        else r["amount"] = 0;
                        r["module"] = "Point Of Sale";
                        r["sn"] = 0;
                        r["flag"] = "S";
                        dt.Rows.Add(r);
                        r = dt.NewRow();
                        r["paymode"] = "CGST";
                        if (dr["tax1"].ToString() != "") r["amount"] = dr["tax1"].ToString();
                        else r["amount"] = 0;
                        r["module"] = "Point Of Sale";
                        r["flag"] = "S";
                        r["sn"] = 1;
                        dt.Rows.Add(r);
                        r = dt.NewRow();
                        r["paymode"] = "SGST";
                        if (dr["tax2"].ToString() != "") r["amount"] = dr["tax2"].ToString();
                        else r["amount"] = 0;
                        r["module"] = "Point Of Sale";
                        r["flag"] = "S";
                        r["sn"] = 2;
                        dt.Rows.Add(r);
                        r = dt.NewRow();
                        r["paymode"] = "IGST/OTX";
                        if (dr["tax3"].ToString() != "") r["amount"] = dr["tax3"].ToString();
                        else r["amount"] = 0;
                        r["module"] = "Point Of Sale";
                        r["flag"] = "S";
                        r["sn"] = 3;
                        dt.Rows.Add(r);
                    }
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument pvcr;
                // The report used is the designer-created FO_SALE_SUMMARY instance. The main
                // report and subreports 0 and 2 all read the same collection table, while
                // subreport 1 gets the company name and address rows.
                pvcr = fO_SALE_SUMMARY1;
                pvcr.SetDataSource(dt);
                DataSet cs = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                pvcr.Subreports[0].SetDataSource(dt);
                pvcr.Subreports[1].SetDataSource(cs.Tables[0]);
                pvcr.Subreports[2].SetDataSource(dt);
                // The header formula is set as a quoted literal so Crystal treats it as text; the
                // range is shown as dd/MM/yyyy.
                pvcr.DataDefinition.FormulaFields["header"].Text = "'Sale & Collection Summary Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'"; 
                global.objmain.showReportViewer(pvcr);
            }
            catch (Exception ex)
            {
                // Any failure, from the queries through to showing the viewer, ends the click with
                // this message box.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints the theme gradient, sized to the print button, into one bitmap that every button
        /// on the form shares as its background. The close button then gets its own red-to-dark-red
        /// bitmap; this must happen after the loop, because the loop covers the close button too.
        /// </summary>
        private void ColorButton()
        {
            Bitmap objBitmap = new Bitmap(this.btnprint.Width, this.btnprint.Height);
            using (Graphics resizedImage = Graphics.FromImage(objBitmap))
            {
                Rectangle ImageSize = new Rectangle(0, 0, objBitmap.Width, objBitmap.Height);

                using (LinearGradientBrush LGB = new LinearGradientBrush(ImageSize, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    resizedImage.FillRectangle(LGB, ImageSize);
                    foreach (Button btn in this.Controls.OfType<Button>())
                    {
                        btn.BackgroundImage = objBitmap;
                        btn.ForeColor = global.objmain.Get_btnForecolor();
                    }
                }
            }
            Bitmap objBitmap2 = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics resizedImage = Graphics.FromImage(objBitmap2))
            {
                Rectangle ImageSize = new Rectangle(0, 0, objBitmap2.Width, objBitmap2.Height);

                using (LinearGradientBrush LGB = new LinearGradientBrush(ImageSize, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    resizedImage.FillRectangle(LGB, ImageSize);
                }
            }
            btnclose.BackgroundImage = objBitmap2;
            btnclose.ForeColor = Color.White;
        }

        private void frmtotalcollectionreport_Load(object sender, EventArgs e)
        {
            // Both ends of the range default to the application date, so printing straight away
            // covers that single day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private void frmtotalcollectionreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a top-to-bottom theme gradient. Any exception, such
                // as the brush rejecting an empty client rectangle, is swallowed so painting never
                // stops the form.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
