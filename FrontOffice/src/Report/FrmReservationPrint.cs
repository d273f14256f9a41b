using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FrontOffice.Report.Report;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
	public class FrmReservationPrint : Form
	{
		private Button btnclose;
		private Button btnok;

		private Button btnbillhelp;

		private TextBox txtrefno;

		private Label label2;

		private IContainer components = null;

		public FrmReservationPrint()
		{
			InitializeComponent();
		}

		private void FrmReservationPrint_Paint(object sender, PaintEventArgs e)
		{
			// Paint errors are swallowed so a failing colour lookup never breaks the form.
			try
			{
				using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
				{
					e.Graphics.FillRectangle(brush, ClientRectangle);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the guest name and fills the address and phone outputs; all four stay empty when
		/// no guest matches, and the last row wins if several share the ID.
		/// </summary>
		private string findguestName(string guestid, out string add1, out string add2, out string Phone)
		{
			add1 = "";
			add2 = "";
			Phone = "";
			string guestname = "";
			// Single quotes are doubled so the ID stays inside the SQL string literal.
			DataSet ds = global.GetDataset("Select * from POS_Guest where ID='" + guestid.Replace("'", "''") + "'", "tbl");
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				guestname = dr["GuestName"].ToString();
				add1 = dr["Address_Line1"].ToString();
				add2 = dr["Address_Line2"].ToString();
				Phone = dr["Phone"].ToString();
			}
			return guestname;
		}

		/// <summary>
		/// Empty when no company matches; the last matching row wins on duplicates.
		/// </summary>
		private string findcompany(string compid)
		{
			string companyname = "";
			DataSet ds = global.GetDataset("Select * from FO_Company_Master where ID='" + compid.Replace("'", "''") + "'", "tbl");
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				companyname = dr["Name"].ToString();
			}
			return companyname;
		}

		private string findroomtype(string id)
		{
			string roomtype = "";
			DataSet ds = global.GetDataset("select * from FO_Room_Type_Mst where ID='" + id.Replace("'", "''") + "'", "tbl");
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				roomtype = dr["Room_Type"].ToString();
			}
			return roomtype;
		}

		/// <summary>
		/// Builds one report row per reservation detail line, repeating the header fields (dates,
		/// guest, company, status) on each.
		/// </summary>
		private void btnok_Click(object sender, EventArgs e)
		{
			DataTable dtl = new DataTable("checkinform");
			dtl.Columns.Add("resno", typeof(string));
			dtl.Columns.Add("arrivaldate", typeof(DateTime));
			dtl.Columns.Add("arrivaltime", typeof(DateTime));
			dtl.Columns.Add("guestname", typeof(string));
			dtl.Columns.Add("companyname", typeof(string));
			dtl.Columns.Add("remark", typeof(string));
			dtl.Columns.Add("status", typeof(string));
			dtl.Columns.Add("address1", typeof(string));
			dtl.Columns.Add("address2", typeof(string));
			dtl.Columns.Add("Phone", typeof(string));
			dtl.Columns.Add("Depdate", typeof(DateTime));
			dtl.Columns.Add("Deptime", typeof(DateTime));
			dtl.Columns.Add("RoomType", typeof(string));
			dtl.Columns.Add("TotRooms", typeof(int));
			dtl.Columns.Add("Adult", typeof(int));
			dtl.Columns.Add("Tariff", typeof(double));
			dtl.Columns.Add("MealPlan", typeof(string));
			// Escaped copy is for SQL only; the report shows the raw text from the box.
			string resno = txtrefno.Text.Replace("'", "''");
			using (DataSet dsresetionbill = global.GetDataset("Select * From FO_Reservation where Res_No='" + resno + "'", "tbl"))
			{
				foreach (DataRow dr in dsresetionbill.Tables[0].Rows)
				{
					using (DataSet ds2 = global.GetDataset("select * from FO_Reservation_Detail where Res_No='" + resno + "'", "tbl"))
					{
						foreach (DataRow dr2 in ds2.Tables[0].Rows)
						{
							DataRow row = dtl.NewRow();
							row["resno"] = txtrefno.Text;
							// Convert.ToDateTime throws on a DBNull value, so a reservation with a
							// missing date stops the print.
							row["arrivaldate"] = Convert.ToDateTime(dr["Arrival_Date"]);
							row["arrivaltime"] = Convert.ToDateTime(dr["Arrival_Time"]);
							row["Depdate"] = Convert.ToDateTime(dr["Departure_Date"]);
							row["Deptime"] = Convert.ToDateTime(dr["Departure_Time"]);
							string add = "";
							string addd = "";
							string phone = "";
							row["guestname"] = findguestName(dr["GuestID"].ToString(), out add, out addd, out phone);
							row["address1"] = add;
							row["address2"] = addd;
							row["Phone"] = phone;
							row["Status"] = dr["Status"].ToString();
							row["Remark"] = dr["Remark"].ToString();
							row["companyname"] = findcompany(dr["Company"].ToString());
							row["RoomType"] = findroomtype(dr2["Room_Type"].ToString());
							// These columns are typed int and double, so the string is converted
							// on assignment and non-numeric text throws.
							row["TotRooms"] = dr2["Tot_Rooms"].ToString();
							row["Adult"] = dr2["Adult"].ToString();
							row["Tariff"] = dr2["Tariff"].ToString();
							row["MealPlan"] = dr2["Meal_Plan"].ToString();
							dtl.Rows.Add(row);
						}
					}
				}
				// Reached even when no reservation matches, so the report still opens with no
				// detail rows.
				ReportDocument obj = default(ReportDocument);
				obj = new FO_Reservation_Print1();
				obj.SetDataSource(dtl);
				DataSet dsbillsett = global.GetDataset("select DT,Ref_No,Amount,Sett_Desc from fo_rec_trn a,Pos_Settlement_Mst b where a.Pay_Mode=b.ID and Res_No='" + resno + "'", "tbl");
				DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
				// Subreport indexes follow the report layout: 0 takes the hotel header, 1 takes
				// the recorded payments.
				obj.Subreports[0].SetDataSource(dscomp.Tables[0]);
				obj.Subreports[1].SetDataSource(dsbillsett.Tables[0]);
				global.objmain.showReportViewer(obj);
			}
		}

		private void btnbillhelp_Click(object sender, EventArgs e)
		{
			// The three lists are parallel, one entry per lookup column in the same order: field,
			// caption, width.
			ArrayList arrSelectdFields = new ArrayList();
			arrSelectdFields.Add("b.Res_No");
			arrSelectdFields.Add("b.DT");
			arrSelectdFields.Add("c.GuestName");
			ArrayList arrDisplFields = new ArrayList();
			arrDisplFields.Add("Res. No.");
			arrDisplFields.Add("Date");
			arrDisplFields.Add("Guest Name");
			ArrayList arrWidth = new ArrayList();
			arrWidth.Add(120);
			arrWidth.Add(100);
			arrWidth.Add(350);
			string strsqlquery = "select " + Convert.ToChar(1) + "  from FO_Reservation b,POS_Guest c  where    b.GuestID=c.ID and c.Flag='F' ";
			txtrefno.Text = global.objmain.Help_MultiColumn(strsqlquery, arrSelectdFields, arrDisplFields, "Res. Number Help", 100, 300, arrWidth);
		}

		private void btnclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReservationPrint));
			this.btnclose = new System.Windows.Forms.Button();
			this.btnok = new System.Windows.Forms.Button();
			this.btnbillhelp = new System.Windows.Forms.Button();
			this.txtrefno = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnclose
			// 
			this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
			this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnclose.Location = new System.Drawing.Point(227, 287);
			this.btnclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnclose.Name = "btnclose";
			this.btnclose.Size = new System.Drawing.Size(134, 47);
			this.btnclose.TabIndex = 89;
			this.btnclose.Text = "Close";
			this.btnclose.UseVisualStyleBackColor = true;
			this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// btnok
			// 
			this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
			this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnok.Location = new System.Drawing.Point(87, 287);
			this.btnok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(134, 47);
			this.btnok.TabIndex = 88;
			this.btnok.Text = "Print";
			this.btnok.UseVisualStyleBackColor = true;
			this.btnok.Click += new System.EventHandler(this.btnok_Click);
			// 
			// btnbillhelp
			// 
			this.btnbillhelp.BackColor = System.Drawing.Color.White;
			this.btnbillhelp.ForeColor = System.Drawing.Color.Black;
			this.btnbillhelp.Location = new System.Drawing.Point(326, 36);
			this.btnbillhelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnbillhelp.Name = "btnbillhelp";
			this.btnbillhelp.Size = new System.Drawing.Size(39, 31);
			this.btnbillhelp.TabIndex = 98;
			this.btnbillhelp.Text = "...";
			this.btnbillhelp.UseVisualStyleBackColor = false;
			this.btnbillhelp.Click += new System.EventHandler(this.btnbillhelp_Click);
			// 
			// txtrefno
			// 
			this.txtrefno.Location = new System.Drawing.Point(154, 39);
			this.txtrefno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtrefno.Name = "txtrefno";
			this.txtrefno.ReadOnly = true;
			this.txtrefno.Size = new System.Drawing.Size(168, 26);
			this.txtrefno.TabIndex = 97;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(75, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 19);
			this.label2.TabIndex = 96;
			this.label2.Text = "Res. No.";
			// 
			// FrmReservationPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(433, 340);
			this.Controls.Add(this.btnbillhelp);
			this.Controls.Add(this.txtrefno);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnclose);
			this.Controls.Add(this.btnok);
			this.Font = new System.Drawing.Font("Segoe UI", 10.2F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FrmReservationPrint";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reservation Print";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmReservationPrint_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
