/*
 * Builds a tax report of bills dated within the two picked dates and passes it to the shared
 * report viewer. On Print, bills not in status 'C' are read from FO_Bill_Mst. Each bill is joined
 * to its first guest line (sn=1) and to that guest's company. The results go into an in-memory
 * DataTable whose column names match the report's fields. optAllNew gives one row per bill with
 * its summed lodging and extra-bed amount. The other choices give one row per transaction head and
 * tax structure, filtered on whether a company GST number was found.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FrontOffice.Report
{
	public class frmgstreport : System.Windows.Forms.Form
	{
		/// <summary>
		/// End of the inclusive bill date range; dateTimePicker1 is the start.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnclose;
		private System.Windows.Forms.Button btnprint;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton optbill;
		private System.Windows.Forms.RadioButton opttransaction;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton optsummary;
		private System.Windows.Forms.RadioButton optdetail;
		/// <summary>
		/// Report instance created once in InitializeComponent and reused by every non-optAllNew
		/// print, so each click replaces its data source and header text.
		/// </summary>
		private FrontOffice.Report.Report.FO_GST_Report_Detail fO_GST_Report_Detail1;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// optall, optb2b, optb2c and optAllNew share panel3, so exactly one is checked; optall is
		/// checked at design time.
		/// </summary>
		private System.Windows.Forms.RadioButton optb2c;
		private System.Windows.Forms.RadioButton optb2b;
		private System.Windows.Forms.RadioButton optall;
		private System.Windows.Forms.RadioButton optAllNew;

		private System.ComponentModel.IContainer components = null;
		public frmgstreport()
		{
			InitializeComponent();
			
		}
		private void btnclose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Fills the client area with a vertical gradient (90 degrees) between the two colours from
		/// global.objmain. Any exception is swallowed, so a failure leaves the default background
		/// rather than stopping the paint.
		/// </summary>
		private void frmgstreport_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
				{
					e.Graphics.FillRectangle(brush, this.ClientRectangle);
				}
			}
			catch
			{

			}
		}
		/// <summary>
		/// Gives every top-level button one shared gradient bitmap sized from btnprint. Buttons
		/// nested in panels are not reached because only this.Controls is searched.
		/// </summary>
		private void ColorButton()
		{
			System.Drawing.Bitmap bmp1 = new Bitmap(btnprint.Width, btnprint.Height);
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp1))
			{
				Rectangle brushRectangle = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush lbrush = new System.Drawing.Drawing2D.LinearGradientBrush(brushRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					g.FillRectangle(lbrush, brushRectangle);
				}
			}

			foreach (System.Windows.Forms.Control ctr in this.Controls.OfType<System.Windows.Forms.Button>())
			{
				ctr.BackgroundImage = bmp1;
				ctr.ForeColor = global.objmain.Get_btnForecolor();
			}

			// This must run after the loop, because the loop also covers btnclose and would
			// otherwise leave it with the shared image.
			System.Drawing.Bitmap bmp2 = new Bitmap(btnclose.Width, btnclose.Height);
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp2))
			{
				Rectangle brushRectangle = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush lbrush = new System.Drawing.Drawing2D.LinearGradientBrush(brushRectangle, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					g.FillRectangle(lbrush, brushRectangle);
				}
			}


			btnclose.BackgroundImage = bmp2;
			btnclose.ForeColor = System.Drawing.Color.White;
		}
			
		/// <summary>
		/// Both pickers start on global.AppDate, so an untouched form reports that single day.
		/// </summary>
		private void frmgstreport_Load(object sender, System.EventArgs e)
		{
			dateTimePicker1.Value=global.AppDate;
			dateTimePicker2.Value=global.AppDate;
			ColorButton();

		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
		/// O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Matches billno against Fo_Checkin.GR_No and reads the guest line with sn=1 whose guest
		/// flag is 'F'. The last matching row wins. If no row matches, all three results stay
		/// empty. The company name and GSt_No are filled only when that row carries a non-empty
		/// compid that exists in FO_COMPANY_MASTER.
		/// </summary>
		private  string  findguestname(string billno, out string companyname,out string gstno)  
		{
			string guestname = "";
			companyname = "";
			gstno = "";
			DataSet ds = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and a.GR_No='" + SqlText(billno) + "'", "misc");
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				guestname = r["GuestName"].ToString();
				if (r["compid"].ToString() != "")
				{
					DataSet ds1 = global.GetDataset("select * from FO_COMPANY_MASTER where id='" + SqlText(r["compid"].ToString()) + "' ", "tbl");
					foreach (DataRow r1 in ds1.Tables[0].Rows)
					{
						companyname = r1["Name"].ToString();
						gstno = r1["GSt_No"].ToString();
					}
				}
			}
			return guestname;
		}
			
		/// <summary>
		/// Acts only when optbill is checked; otherwise the click does nothing. panel1 is hidden
		/// and optbill is checked at design time, so this branch is the one reached from the form
		/// as laid out.
		/// </summary>
		private void btnprint_Click(object sender, System.EventArgs e)
		{
			if (optbill.Checked == true)
			{
				if (optAllNew.Checked == true)
				{

					DataTable dt = new DataTable("BillGst");

					dt.Columns.Add("dt", typeof(System.DateTime));
					dt.Columns.Add("billno", typeof(string));
					dt.Columns.Add("guestname", typeof(string));
					dt.Columns.Add("companyname", typeof(string));
					dt.Columns.Add("gstin", typeof(string));
					dt.Columns.Add("Taxable", typeof(double));
					dt.Columns.Add("amount", typeof(double));
					dt.Columns.Add("cgstamount", typeof(double));
					dt.Columns.Add("sgstamount", typeof(double));

					// Both bounds are compared as yyyy/MM/dd strings with >= and <=, so the range
					// includes both picked days.
					DataSet ds = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
					foreach (DataRow r in ds.Tables[0].Rows)
					{
						// Sums the bill's transaction amounts whose type code belongs to the
						// 'Lodging' or 'Extra Bed' heads. For example, lodging of 2000 plus an
						// extra bed of 500 gives Taxable 2500.
						DataSet ds1 = global.GetDataset("Select sum(Amount) as Amt from FO_Bill_Trn where Bill_No='" + SqlText(r["Bill_No"].ToString()) + "' and Status<>'C' and TRN_TYPE in(Select Code from FO_Transaction_Head_Mst where Head in('Lodging','Extra Bed'))", "tbl");
						double tx = 0;


						foreach (DataRow r1 in ds1.Tables[0].Rows)
						{
							// SUM over no matching rows returns NULL, which reads as an empty
							// string here, so tx stays 0 for bills with no lodging lines.
							if (r1[0].ToString() != "")
								tx = Convert.ToDouble(r1[0]);
						}




						DataRow dr = dt.NewRow();
						dr["dt"] =Convert.ToDateTime(r["DT"].ToString());
						dr["billno"] = r["Bill_No"].ToString();

						string gstno = "";
						string name = "";
						// The bill's Reg_No is what findguestname compares with GR_No. The out
						// arguments receive the company name and GST number.
						dr["guestname"] = findguestname(r["Reg_No"].ToString(),out name,out gstno);
						dr["companyname"] = name;

						dr["gstin"] = gstno;
						// The column was added as Taxable. DataColumnCollection falls back to a
						// case-insensitive match when the name is unique, so this fills it.
						dr["taxable"] = tx;
						dr["amount"] = Convert.ToDouble(r["Amount"]);
						dr["cgstamount"] = Convert.ToDouble(r["CGST"]);
						dr["sgstamount"] = Convert.ToDouble(r["SGST"]);
						dt.Rows.Add(dr);
					}

					ReportDocument gstreport;
					// The report built here is a fresh FO_GST_NEW for each print, replacing the
					// plain ReportDocument just created.
					gstreport = new FrontOffice.Report.Report.FO_GST_NEW();
					gstreport.SetDataSource(dt);


					DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
					// Subreport 0 takes the company name and address rows from POS_COMP for the
					// header.
					gstreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
					// The text is wrapped in single quotes so the formula evaluates to a string
					// literal.
					gstreport.DataDefinition.FormulaFields["hd"].Text = "'GST Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					global.objmain.showReportViewer(gstreport);
				}
				else
				{
					DataTable dt = new DataTable("BillGst");

					dt.Columns.Add("dt", typeof(System.DateTime));
					dt.Columns.Add("billno", typeof(string));
					dt.Columns.Add("guestname", typeof(string));
					dt.Columns.Add("companyname", typeof(string));
					dt.Columns.Add("gstin", typeof(string));
					dt.Columns.Add("roomno", typeof(string));
					dt.Columns.Add("arrival_date", typeof(System.DateTime));
					dt.Columns.Add("departure_date", typeof(System.DateTime));
					dt.Columns.Add("period", typeof(int));
					dt.Columns.Add("pax", typeof(int));
					dt.Columns.Add("head", typeof(string));
					dt.Columns.Add("amount", typeof(double));
					dt.Columns.Add("taxstru", typeof(string));
					dt.Columns.Add("cgstamount", typeof(double));
					dt.Columns.Add("sgstamount", typeof(double));
					dt.Columns.Add("igstamount", typeof(double));
					dt.Columns.Add("othamount", typeof(double));
					dt.Columns.Add("Total", typeof(double));
					dt.Columns.Add("cgstper", typeof(double));
					dt.Columns.Add("sgstper", typeof(double));
					dt.Columns.Add("igstper", typeof(double));
					dt.Columns.Add("othper", typeof(double));

					// Same inclusive date range and status filter as the optAllNew branch.
					DataSet ds = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
					foreach (DataRow r in ds.Tables[0].Rows)
					{
						DateTime arrival = DateTime.Now;
						DateTime departure = DateTime.Now;
						int period = 0;
						int pax = 0;
						string guestname = "";
						string companyname = "";
						string gstno = "";
						string roomno = "";

						// Same guest lookup as findguestname, repeated here because room, arrival,
						// departure and adult count are also needed.
						DataSet dsg = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and a.GR_No='" + SqlText(r["Reg_no"].ToString()) + "'", "misc");
						foreach (DataRow rg in dsg.Tables[0].Rows)
						{
							arrival = Convert.ToDateTime(rg["Arrival_Date"]);
							if (rg["Dep_Date"].ToString() != "")
								departure = Convert.ToDateTime(rg["Dep_Date"]);
							// Days counts whole days only. For example, arrival on the 10th at
							// 12:00 and departure on the 12th at 11:00 give 1 day 23 hours, so
							// period is 1.
							period = (departure - arrival).Days;
							pax = Convert.ToInt32(rg["Adult"]);
							guestname = rg["GuestName"].ToString();
							roomno = rg["room_no"].ToString();
							if (rg["compid"].ToString() != "")
							{
								DataSet ds1 = global.GetDataset("select * from FO_COMPANY_MASTER where id='" + SqlText(rg["compid"].ToString()) + "' ", "tbl");
								foreach (DataRow r1 in ds1.Tables[0].Rows)
								{
									companyname = r1["Name"].ToString();
									gstno = r1["GSt_No"].ToString();
								}
							}
						}

						// Lines for the bill's number, excluding status 'C', are grouped by head
						// name and tax structure. Each group becomes one report row with summed
						// amount, CGST, SGST, IGST and cess.
						DataSet dsi = global.GetDataset("select name,sum(amount) as Amount,sum(cgst) as cgst,sum(sgst) as sgst,sum(igst) as igst,sum(cess) as cess,a.tax_stru from FO_Bill_trn a,FO_Transaction_Head_Mst b where a.trn_type=b.code and a.Bill_No='" + SqlText(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by name,a.tax_stru", "tbl");
						foreach (DataRow ri in dsi.Tables[0].Rows)
						{
							DataRow dr = dt.NewRow();
							dr["dt"] = Convert.ToDateTime(r["dt"]).ToString();
							dr["billno"] = r["Bill_no"].ToString();
							dr["guestname"] = guestname;
							dr["companyname"] = companyname;
							dr["gstin"] = gstno;
							dr["roomno"] = roomno;
							dr["arrival_date"] = arrival;
							dr["departure_date"] = departure;
							dr["period"] = period;
							dr["pax"] = pax;
							dr["head"] = ri["Name"].ToString();
							dr["amount"] = ri["Amount"].ToString();
							dr["taxstru"] = ri["Tax_Stru"].ToString();
							dr["cgstamount"] = Convert.ToDouble(ri["CGST"]).ToString();
							dr["sgstamount"] = Convert.ToDouble(ri["SGST"]).ToString();
							dr["igstamount"] = Convert.ToDouble(ri["IGST"]).ToString();
							dr["othamount"] = Convert.ToDouble(ri["CESS"]).ToString();
							// Total holds the whole bill's Amount, repeated on every head row of
							// that bill.
							dr["Total"] = Convert.ToDouble(r["Amount"]).ToString();

							if (optall.Checked == true)
							{
								dt.Rows.Add(dr);
							}
							else if (optb2b.Checked == true)
							{
								// The test uses gstno, which comes only from the company master. A
								// guest with no company, or with a company lacking a GST number,
								// therefore counts under optb2c and is excluded here.
								if (gstno != "")
									dt.Rows.Add(dr);
							}
							else if (optb2c.Checked == true)
							{
								if (gstno == "")
									dt.Rows.Add(dr);
							}
						}
					}

					ReportDocument gstreport;
					// Points at the form's shared detail report instance, so the new
					// ReportDocument above is replaced.
					gstreport = fO_GST_Report_Detail1;
					gstreport.SetDataSource(dt);

					DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
					gstreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
					// The header text is chosen by the same filter that selected the rows, so the
					// title matches the data shown.
					if (optb2b.Checked == true)
						gstreport.DataDefinition.FormulaFields["header"].Text = "'GST Report(B2B) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					else if (optb2c.Checked == true)
						gstreport.DataDefinition.FormulaFields["header"].Text = "'GST Report(B2C) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					else
						gstreport.DataDefinition.FormulaFields["header"].Text = "'GST Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					global.objmain.showReportViewer(gstreport);
				}
			}

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. panel1 and panel2 are hidden, so optbill and optdetail keep their
		/// checked design defaults. The form's Load and Paint handlers are attached at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmgstreport));
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.btnclose = new System.Windows.Forms.Button();
			this.btnprint = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.optbill = new System.Windows.Forms.RadioButton();
			this.opttransaction = new System.Windows.Forms.RadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.optsummary = new System.Windows.Forms.RadioButton();
			this.optdetail = new System.Windows.Forms.RadioButton();
			this.fO_GST_Report_Detail1 = new FrontOffice.Report.Report.FO_GST_Report_Detail();
			this.panel3 = new System.Windows.Forms.Panel();
			this.optAllNew = new System.Windows.Forms.RadioButton();
			this.optb2c = new System.Windows.Forms.RadioButton();
			this.optb2b = new System.Windows.Forms.RadioButton();
			this.optall = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker2.Location = new System.Drawing.Point(213, 106);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(122, 23);
			this.dateTimePicker2.TabIndex = 89;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(137, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 16);
			this.label2.TabIndex = 88;
			this.label2.Text = "To Date";
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(213, 70);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(122, 23);
			this.dateTimePicker1.TabIndex = 86;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(137, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 16);
			this.label1.TabIndex = 85;
			this.label1.Text = "From Date";
			// 
			// btnclose
			// 
			this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnclose.ForeColor = System.Drawing.Color.Black;
			this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
			this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnclose.Location = new System.Drawing.Point(239, 433);
			this.btnclose.Name = "btnclose";
			this.btnclose.Size = new System.Drawing.Size(123, 47);
			this.btnclose.TabIndex = 84;
			this.btnclose.Text = "Close";
			this.btnclose.UseVisualStyleBackColor = true;
			this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// btnprint
			// 
			this.btnprint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnprint.ForeColor = System.Drawing.Color.Black;
			this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
			this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnprint.Location = new System.Drawing.Point(115, 433);
			this.btnprint.Name = "btnprint";
			this.btnprint.Size = new System.Drawing.Size(123, 47);
			this.btnprint.TabIndex = 83;
			this.btnprint.Text = "Print";
			this.btnprint.UseVisualStyleBackColor = true;
			this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.optbill);
			this.panel1.Controls.Add(this.opttransaction);
			this.panel1.Location = new System.Drawing.Point(25, 157);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(432, 38);
			this.panel1.TabIndex = 90;
			this.panel1.Visible = false;
			// 
			// optbill
			// 
			this.optbill.AutoSize = true;
			this.optbill.Checked = true;
			this.optbill.Location = new System.Drawing.Point(291, 9);
			this.optbill.Name = "optbill";
			this.optbill.Size = new System.Drawing.Size(78, 20);
			this.optbill.TabIndex = 1;
			this.optbill.TabStop = true;
			this.optbill.Text = "Bill Wise";
			this.optbill.UseVisualStyleBackColor = true;
			// 
			// opttransaction
			// 
			this.opttransaction.AutoSize = true;
			this.opttransaction.Location = new System.Drawing.Point(27, 8);
			this.opttransaction.Name = "opttransaction";
			this.opttransaction.Size = new System.Drawing.Size(138, 20);
			this.opttransaction.TabIndex = 0;
			this.opttransaction.Text = "Transaction Wise";
			this.opttransaction.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.optsummary);
			this.panel2.Controls.Add(this.optdetail);
			this.panel2.Location = new System.Drawing.Point(103, 212);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(272, 34);
			this.panel2.TabIndex = 91;
			this.panel2.Visible = false;
			// 
			// optsummary
			// 
			this.optsummary.AutoSize = true;
			this.optsummary.Location = new System.Drawing.Point(144, 7);
			this.optsummary.Name = "optsummary";
			this.optsummary.Size = new System.Drawing.Size(85, 20);
			this.optsummary.TabIndex = 1;
			this.optsummary.Text = "Summary";
			this.optsummary.UseVisualStyleBackColor = true;
			// 
			// optdetail
			// 
			this.optdetail.AutoSize = true;
			this.optdetail.Checked = true;
			this.optdetail.Location = new System.Drawing.Point(29, 6);
			this.optdetail.Name = "optdetail";
			this.optdetail.Size = new System.Drawing.Size(62, 20);
			this.optdetail.TabIndex = 0;
			this.optdetail.TabStop = true;
			this.optdetail.Text = "Detail";
			this.optdetail.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.optAllNew);
			this.panel3.Controls.Add(this.optb2c);
			this.panel3.Controls.Add(this.optb2b);
			this.panel3.Controls.Add(this.optall);
			this.panel3.Location = new System.Drawing.Point(25, 296);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(432, 49);
			this.panel3.TabIndex = 92;
			// 
			// optAllNew
			// 
			this.optAllNew.AutoSize = true;
			this.optAllNew.Location = new System.Drawing.Point(325, 13);
			this.optAllNew.Name = "optAllNew";
			this.optAllNew.Size = new System.Drawing.Size(73, 20);
			this.optAllNew.TabIndex = 3;
			this.optAllNew.Text = "All New";
			this.optAllNew.UseVisualStyleBackColor = true;
			// 
			// optb2c
			// 
			this.optb2c.AutoSize = true;
			this.optb2c.Location = new System.Drawing.Point(239, 13);
			this.optb2c.Name = "optb2c";
			this.optb2c.Size = new System.Drawing.Size(50, 20);
			this.optb2c.TabIndex = 2;
			this.optb2c.Text = "B2C";
			this.optb2c.UseVisualStyleBackColor = true;
			// 
			// optb2b
			// 
			this.optb2b.AutoSize = true;
			this.optb2b.Location = new System.Drawing.Point(126, 13);
			this.optb2b.Name = "optb2b";
			this.optb2b.Size = new System.Drawing.Size(49, 20);
			this.optb2b.TabIndex = 1;
			this.optb2b.Text = "B2B";
			this.optb2b.UseVisualStyleBackColor = true;
			// 
			// optall
			// 
			this.optall.AutoSize = true;
			this.optall.Checked = true;
			this.optall.Location = new System.Drawing.Point(13, 13);
			this.optall.Name = "optall";
			this.optall.Size = new System.Drawing.Size(40, 20);
			this.optall.TabIndex = 0;
			this.optall.TabStop = true;
			this.optall.Text = "All";
			this.optall.UseVisualStyleBackColor = true;
			// 
			// frmgstreport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 485);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.dateTimePicker2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnclose);
			this.Controls.Add(this.btnprint);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmgstreport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gst Report";
			this.Load += new System.EventHandler(this.frmgstreport_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmgstreport_Paint);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
