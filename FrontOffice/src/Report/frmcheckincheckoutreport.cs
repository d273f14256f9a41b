/*
 * Builds a daily front-desk list of guest stays for one chosen date and hands it to a Crystal
 * report. On load, both date pickers take the application date and the buttons get gradient
 * backgrounds. Print queries check-in records for arrivals, departures or both, copies each row
 * into a typed table with a looked-up company name, and assigns each row a status text. That table
 * feeds the main report, company address rows feed its first subreport, and a header formula names
 * the list and its date before the main window shows the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public class frmcheckincheckoutreport : Form
    {
        private Panel panel1;
        private Button btnok;
        private Button btnclose;
        private RadioButton optall;
        private RadioButton optcheckout;
        private RadioButton optcheckin;
        private Label label1;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        /// <summary>
        /// Designer-created report instance; every Print call reuses this same object and resets
        /// its data sources and header.
        /// </summary>
        private FO_Checkin_Checkout fO_Checkin_Checkout1;
        private System.ComponentModel.IContainer components = null;

        public frmcheckincheckoutreport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The first bitmap is sized to btnok and shared as the background of every button placed
        /// directly on the form (the radio buttons sit in panel1 and are skipped); btnclose is then
        /// given its own red gradient, which replaces the shared one.
        /// </summary>
        private void ColorButton()
        {
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);

            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {

                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);



                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {

                    vGraphics.FillRectangle(vBrush, rViewRect);

                }
            }
            foreach (Button control in this.Controls.OfType<Button>())
            {


                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();

            }

            Bitmap vbitmap1 = new Bitmap(btnclose.Width, btnclose.Height);

            using (Graphics vGraphics = Graphics.FromImage(vbitmap1))
            {

                Rectangle rViewRect = new Rectangle(0, 0, vbitmap1.Width, vbitmap1.Height);



                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {

                    vGraphics.FillRectangle(vBrush, rViewRect);

                }
            }


            btnclose.BackgroundImage = vbitmap1;
            btnclose.ForeColor = Color.White;


        }

        private void frmcheckincheckoutreport_Load(object sender, EventArgs e)
        {
            // Only dateTimePicker1 is read by Print; dateTimePicker2 is set here too but stays
            // hidden.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;

         
            ColorButton();
        }

        /// <summary>
        /// Returns an empty string without querying when compid is empty, and also when no company
        /// row matches; if several rows match, the last Name read wins.
        /// </summary>
        private string findcompany(string compid)
        {
            string compname = "";
            if (compid != "")
            {
                DataSet bksmain = global.GetDataset("select Name from FO_Company_Master where ID='" + compid.Replace("'", "''") + "'", "tbl");
                foreach (DataRow drr in bksmain.Tables[0].Rows)
                {
                    compname = drr["Name"].ToString();
                }
            }
            return compname;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {

                // Column names and types here must match the fields the report expects; the loop
                // below writes "Status", which reaches the "status" column because DataTable
                // column lookup ignores case when there is no exact match.
                DataTable tbl = new DataTable("CICO");
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("CompanyName", typeof(string));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("arrdate", typeof(DateTime));
                tbl.Columns.Add("arrtime", typeof(DateTime));
                tbl.Columns.Add("depdate", typeof(DateTime));
                tbl.Columns.Add("deptime", typeof(DateTime));
                tbl.Columns.Add("Tariff", typeof(double));
                tbl.Columns.Add("Pax", typeof(int));
                tbl.Columns.Add("Uid", typeof(string));
                tbl.Columns.Add("status", typeof(string));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("mealplan", typeof(string));
                tbl.Columns.Add("COUID", typeof(string));


                DataSet bksmain = new DataSet();
                // All three queries share the same columns and joins, exclude records whose header
                // status is 'C', and keep only guests flagged 'F'. They differ only in the date
                // filter: arrival on the chosen day, departure on the chosen day, or arrival on or
                // before the day together with a departure that day or no departure yet. The date
                // is inserted as yyyy/MM/dd text.
                if (optcheckin.Checked) bksmain = global.GetDataset("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and b.Arr_Date='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                else if (optcheckout.Checked) bksmain = global.GetDataset("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and  b.DEP_DATE='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                else bksmain = global.GetDataset("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and (b.Arr_Date<='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (b.DEP_DATE='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' or b.DEP_DATE is null) ) ", "tbl");
                foreach (DataRow dr in bksmain.Tables[0].Rows)
                {

                    DataRow rw = tbl.NewRow();
                    rw["GuestName"] = dr["GuestName"].ToString();
                    rw["CompanyName"] = findcompany(dr["CompID"].ToString());
                    rw["RoomNo"] = dr["Room_No"].ToString();
                    rw["arrdate"] = Convert.ToDateTime(dr["Arr_Date"]);
                    rw["arrtime"] = Convert.ToDateTime(dr["Arr_Time"]);
                    if (dr["Dep_Date"].ToString() != "") rw["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                    else rw["depdate"] = Convert.ToDateTime(dr["Exp_Date"]);
                    if (dr["Dep_Time"].ToString() != "") rw["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);
                    else rw["deptime"] = Convert.ToDateTime(dr["Exp_Time"]);
                    rw["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                    // Pax counts adults only.
                    rw["Pax"] = Convert.ToInt32(dr["Adult"]);
                    rw["Uid"] = dr["UID"].ToString();
                    rw["COUID"] = dr["CO_UID"].ToString();
                    rw["mealplan"] = dr["Meal_Plan"].ToString();

                    if (optcheckin.Checked)
                    {
                        rw["Status"] = "Checkin";
                    }
                    else if (optcheckout.Checked)
                    {
                        rw["Status"] = "Checkout";
                    }
                    else
                    {


                        // Only the All option reaches here. Example: a guest who arrived two days
                        // before the chosen day with no departure recorded becomes InHouse; with a
                        // departure recorded that differs from the arrival date, the guest becomes
                        // Checkout. A guest who arrived on the chosen day is Checkin unless the
                        // departure date equals the chosen day, which gives Same Day
                        // Checkin/Checkout.
                        if (Convert.ToDateTime(Convert.ToDateTime(dr["Arr_Date"]).ToString("yyyy/MM/dd")) <= Convert.ToDateTime(dateTimePicker1.Value.ToString("yyyy/MM/dd")))
                        {

                            if (Convert.ToDateTime(dr["Arr_Date"]) == dateTimePicker1.Value)
                            {
                                if (dr["DEP_Date"].ToString() != "")
                                {
                                    if (Convert.ToDateTime(dr["DEP_Date"]) == dateTimePicker1.Value)
                                    {
                                        rw["Status"] = "Same Day Checkin/Checkout";

                                    }
                                    else rw["Status"] = "Checkin";
                                }
                                else rw["Status"] = "Checkin";
                            }
                            else
                            {

                                if (dr["Dep_Date"].ToString() == "") rw["Status"] = "InHouse";
                                else if (Convert.ToDateTime(dr["Dep_Date"]) == Convert.ToDateTime(dr["Arr_Date"])) rw["Status"] = "Same Day Checkin/Checkout";
                                else rw["Status"] = "Checkout";
                            }
                        }


                    }


                    tbl.Rows.Add(rw);

                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;

                // Points the report variable at the designer component, so the data sources set
                // below go to fO_Checkin_Checkout1.
                cryRpt = fO_Checkin_Checkout1;

                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");

                // The first subreport prints the hotel name and address lines from POS_COMP above
                // the list.
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The header text is wrapped in single quotes so the formula evaluates to a string
                // literal; the date is shown as dd/MM/yyyy, while the queries use yyyy/MM/dd.
                if (optcheckin.Checked) cryRpt.DataDefinition.FormulaFields["header"].Text = "'Checkin List As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                else if (optcheckout.Checked) cryRpt.DataDefinition.FormulaFields["header"].Text = "'Checkout List As on Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                else cryRpt.DataDefinition.FormulaFields["header"].Text = "'Checkin / Checkout List As on Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";

                // Display is handed to the main window's viewer; this form stays open so another
                // date or option can be printed.
                global.objmain.showReportViewer(cryRpt);


            }
            catch (Exception ex)
            {
                // Any failure in a query, a value conversion or the report setup ends in this
                // message, and no report is shown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient in the application's form colours;
        /// any exception is swallowed so a paint pass never raises an error.
        /// </summary>
        private void frmcheckincheckoutreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);

                }
            }
            catch { }
        }

        /// <summary>
        /// Releases designer-owned components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Check-in is the default option; the To Date label and second picker are created hidden.
        /// Only the Print and Close buttons, plus the form's Load and Paint events, get handlers
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcheckincheckoutreport));
            this.panel1 = new Panel();
            this.optall = new RadioButton();
            this.optcheckout = new RadioButton();
            this.optcheckin = new RadioButton();
            this.btnok = new Button();
            this.btnclose = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.fO_Checkin_Checkout1 = new FO_Checkin_Checkout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optall);
            this.panel1.Controls.Add(this.optcheckout);
            this.panel1.Controls.Add(this.optcheckin);
            this.panel1.Location = new Point(14, 52);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(432, 84);
            this.panel1.TabIndex = 0;
            // 
            // optall
            // 
            this.optall.AutoSize = true;
            this.optall.BackColor = Color.Transparent;
            this.optall.ForeColor = Color.Black;
            this.optall.Location = new Point(331, 32);
            this.optall.Name = "optall";
            this.optall.Size = new Size(40, 20);
            this.optall.TabIndex = 2;
            this.optall.Text = "All";
            this.optall.UseVisualStyleBackColor = false;
            // 
            // optcheckout
            // 
            this.optcheckout.AutoSize = true;
            this.optcheckout.BackColor = Color.Transparent;
            this.optcheckout.ForeColor = Color.Black;
            this.optcheckout.Location = new Point(175, 32);
            this.optcheckout.Name = "optcheckout";
            this.optcheckout.Size = new Size(87, 20);
            this.optcheckout.TabIndex = 1;
            this.optcheckout.Text = "Checkout";
            this.optcheckout.UseVisualStyleBackColor = false;
            // 
            // optcheckin
            // 
            this.optcheckin.AutoSize = true;
            this.optcheckin.BackColor = Color.Transparent;
            this.optcheckin.Checked = true;
            this.optcheckin.ForeColor = Color.Black;
            this.optcheckin.Location = new Point(22, 32);
            this.optcheckin.Name = "optcheckin";
            this.optcheckin.Size = new Size(76, 20);
            this.optcheckin.TabIndex = 0;
            this.optcheckin.TabStop = true;
            this.optcheckin.Text = "Checkin";
            this.optcheckin.UseVisualStyleBackColor = false;
            // 
            // btnok
            // 
            this.btnok.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnok.Location = new Point(105, 462);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(124, 45);
            this.btnok.TabIndex = 71;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnclose.Location = new Point(230, 462);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(124, 45);
            this.btnclose.TabIndex = 72;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(112, 193);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 16);
            this.label1.TabIndex = 73;
            this.label1.Text = "As On Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(116, 228);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 16);
            this.label2.TabIndex = 74;
            this.label2.Text = "To Date";
            this.label2.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(199, 191);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(133, 23);
            this.dateTimePicker1.TabIndex = 75;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(199, 226);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(133, 23);
            this.dateTimePicker2.TabIndex = 76;
            this.dateTimePicker2.Visible = false;
            // 
            // frmcheckincheckoutreport
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(459, 515);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(4);
            this.Name = "frmcheckincheckoutreport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Checkin Checkout Report";
            this.Load += new EventHandler(this.frmcheckincheckoutreport_Load);
            this.Paint += new PaintEventHandler(this.frmcheckincheckoutreport_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
