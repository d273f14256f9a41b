/*
 * Prints one posted front-office transaction, chosen by reference number, through the
 * FO_TRANSACTION_PRINT1 report. Changing the date refills the reference list with that day's
 * references whose status is not C, and the help button offers a lookup over all of them; whatever
 * text ends up in the combo is what Print uses. Print builds a row per bill line, resolving guest
 * and head names through small lookup helpers. It also builds a separate table of tax amounts and
 * repeats one grand total on every line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
    public partial class frmTransactionPrint : Form
    {
        public frmTransactionPrint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same theming as the collection form, except btnbillhelp is skipped and keeps its white
        /// designer colours. The close button is again repainted red after the loop.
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
                        if (btn.Name != "btnbillhelp")
                        {
                            btn.BackgroundImage = objBitmap;
                            btn.ForeColor = global.objmain.Get_btnForecolor();
                        }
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

        private void frmTransactionPrint_Load(object sender, EventArgs e)
        {
            // Setting the date raises ValueChanged when it differs from the picker's current
            // value, which loads that day's references before the user sees the form.
            dateTimePicker1.Value = global.AppDate;
            ColorButton();
        }

        private void frmTransactionPrint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            // The chosen reference replaces the combo text. The lookup lists TRN_RefNo with DT
            // from FO_Bill_TRN, restricted to rows whose status is not C.
            cborefno.Text = global.objmain.Help_TwoColumn("FO_Bill_TRN", "TRN_RefNo", "DT", "Ref. No", "Date", "Transaction No. Help", 100, 500, "Status<>'C'");
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Matches the exact day as yyyy/MM/dd. The list is cleared first so references from
            // the previously picked day do not remain.
            DataSet ds = global.GetDataset("select TRN_RefNo from FO_Bill_TRN where DT='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and Status<>'C'", "tbl");
            cborefno.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cborefno.Items.Add(dr[0].ToString());
            }

        }

        private string findheadName(string headcode)
        {
            string d = "";
            // Single quotes are doubled so the code can sit inside the SQL literal. With no match
            // the result is an empty string; with several matches the last row wins.
            DataSet ds = global.GetDataset("Select Name from FO_TRANSACTION_HEAD_MST where Code='" + headcode.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                d = dr[0].ToString();
            }
            return d;

        }

        private string findGuestName(string regno)
        {
            string d = "";
            // SN=1 picks the first guest line of the registration, so the printed name is that
            // guest's even when several guests share the room.
            DataSet ds = global.GetDataset("select GuestName from POS_Guest where ID in(Select GuestID from fo_checkin_Detail where GR_No='" + regno.Replace("'", "''") + "' and SN=1)", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                d = dr["GuestName"].ToString();
            }
            return d;
        }

        private string findtaxName(string taxid) 
        {
            string d = "";
            // Same pattern as the head lookup: escaped code, empty string when nothing matches,
            // last row wins.
            DataSet ds = global.GetDataset("select TaxName from pos_taxcode where ID='" + taxid.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                d = dr[0].ToString();
            }
            return d;

        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            DataTable dtb = new DataTable("Transaction");
            dtb.Columns.Add("RefNo", typeof(string));
            dtb.Columns.Add("GuestName", typeof(string));
            dtb.Columns.Add("DT", typeof(DateTime));
            dtb.Columns.Add("RegNo", typeof(string));
            dtb.Columns.Add("RoomNo", typeof(string));
            dtb.Columns.Add("Head", typeof(string));
            dtb.Columns.Add("Amount", typeof(double));
            dtb.Columns.Add("Remark", typeof(string));
            dtb.Columns.Add("Total", typeof(double));

            DataTable dtb1 = new DataTable("Taxes");
            dtb1.Columns.Add("TaxName", typeof(string));
            dtb1.Columns.Add("Amount", typeof(double));

            double n = 0;
            // Grand total for the whole reference: every line's amount plus CGST, SGST, IGST and
            // Cess, less the summed discounts. For a line of 1000 with 90+90 tax and 10% off, and
            // a line of 500 with no tax, it is (1180 + 500) - 100 = 1580. When no lines match, the
            // sum is NULL and n stays 0.
            DataSet dsc = global.GetDataset("Select Sum(Amount+CGST+SGST+IGST+Cess)-sum(Amount*Disc/100) as Amt from FO_Bill_Trn where TRN_RefNo='" + cborefno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in dsc.Tables[0].Rows)
            {
                if (dr["Amt"].ToString() != "") n = Convert.ToDouble(dr["Amt"]);
            }

            DataSet ds = global.GetDataset("select * from FO_Bill_Trn where TRN_RefNo='" + cborefno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // One report line per bill row. Amount is the row's undiscounted amount, and Total
                // carries the same n on every line.
                DataRow dr2 = dtb.NewRow();
                dr2["RefNo"] = dr["TRN_RefNo"].ToString();
                dr2["GuestName"] = findGuestName(dr["Reg_No"].ToString());
                dr2["DT"] = Convert.ToDateTime(dr["DT"]);
                dr2["RegNo"] = dr["Reg_No"].ToString();
                dr2["RoomNo"] = dr["Room_No"].ToString();
                dr2["Head"] = findheadName(dr["TRN_Type"].ToString());
                dr2["Amount"] = Convert.ToDouble(dr["Amount"]);
                dr2["Remark"] = dr["Remark"].ToString();
                dr2["Total"] = n;
                dtb.Rows.Add(dr2);

            }

            // Tax lines stored for the reference, each shown with its resolved name and its amount
            // rounded to two decimals.
            DataSet dsus = global.GetDataset("Select * from FO_TRN_TAX where TRN_RefNo='" + cborefno.Text.Trim().Replace("'", "''") + "'", "tbl");
            foreach (DataRow dr in dsus.Tables[0].Rows)
            {
                DataRow dr3 = dtb1.NewRow();
                dr3["TaxName"] = findtaxName(dr["TaxCode"].ToString());
                dr3["Amount"] = Convert.ToDouble(dr["TAxAmt"]).ToString("0.00");
                dtb1.Rows.Add(dr3);

            }

            ReportDocument pvcr;
            // A fresh report instance is created on each print. Subreport 0 takes the company name
            // and address, subreport 1 the tax table, and the main body the transaction lines.
            pvcr = new FO_TRANSACTION_PRINT1();
            pvcr.SetDataSource(dtb);
            DataSet cs = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            pvcr.Subreports[0].SetDataSource(cs.Tables[0]);
            pvcr.Subreports[1].SetDataSource(dtb1);
            global.objmain.showReportViewer(pvcr);
            pvcr.SetDataSource(dtb);
        }

    }


}
