using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice.Report
{
	public partial class frmtransctionreprint : Form
	{
		private TextBox txtgstname;
		private Label label4;
		private Button btnclose;
		private Button btnok;
		private ComboBox cboRoomNo;
		private Label label2;
		private Label label1;
		private Button btnbillhelp;
		private ComboBox cborefno;
		private FrontOffice.Report.Report.FO_Transaction_Format1 fO_Transaction_Format11;
		public frmtransctionreprint()
		{
			InitializeComponent();
		}
		private void btnclose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void fillcheckindetail()
		{
			DataSet ds = global.GetDataset("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName,b.guestid from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.Room_No='" + cboRoomNo.Text.Replace("'", "''") + "'", "tbl");
			if (ds.Tables[0].Rows.Count > 0)
			{
				// When several guests share the room, the last row's name is the one shown.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					txtgstname.Text = dr["GuestName"].ToString();
				}
			}
			else
			{
				txtgstname.Text = "";
			}
		}

		private void cboRoomNo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			fillcheckindetail();
		}

		private void btnbillhelp_Click(System.Object sender, System.EventArgs e)
		{
			// With no room chosen, the help lists every transaction with Flag 'D' instead of one
			// room's.
			if (cboRoomNo.Text == "")
				cborefno.Text = global.objmain.Help_TwoColumn("FO_BILL_TRN", "TRN_REFNo", "DT", "Ref. No", "Date", "Transaction No. Help", 100, 500, "Flag='D'");
			else
				cborefno.Text = global.objmain.Help_TwoColumn("FO_BILL_TRN", "TRN_REFNo", "DT", "Ref. No", "Date", "Transaction No. Help", 100, 500, "Room_No='" + cboRoomNo.Text.Replace("'", "''") + "' and Flag='D'");
		}
		private void bindroomno()
		{
			DataSet ds = global.GetDataset("select * from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID='" + global.objmain.Get_PropertyId().ToString().Replace("'", "''") + "'", "tbl");
			cboRoomNo.DataSource = ds.Tables[0];
			cboRoomNo.DisplayMember = "RoomNo";
			cboRoomNo.ValueMember = "RoomNo";
			// Setting DataSource selects the first room; resetting to -1 leaves no room chosen, so
			// the guest name stays blank until staff pick one.
			cboRoomNo.SelectedIndex = -1;
		}

		private void ColorButton()
		{
			var bmp = new System.Drawing.Bitmap(btnok.Width, btnok.Height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				var gBrush = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
				using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(gBrush, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, gBrush);
				}
			}

			foreach (Button btn in Controls.OfType<Button>())
			{
				btn.BackgroundImage = bmp;
				btn.ForeColor = global.objmain.Get_btnForecolor();
			}

			// The loop above gave every button, including Close, the first gradient, so Close must
			// be repainted afterwards to get its own red one.
			bmp = new System.Drawing.Bitmap(btnclose.Width, btnclose.Height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				var gBrush = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
				using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(gBrush, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, gBrush);
				}
			}
			btnclose.BackgroundImage = bmp;
			btnclose.ForeColor = System.Drawing.Color.White;
		}
		private void frmtransctionreprint_Load(object sender, EventArgs e)
		{
			bindroomno();
			ColorButton();
		}
		private string findguestname(string roomno, string regno)
		{
			// Returns an empty string when no guest matches, otherwise the name from the last
			// matching row.
			string basGuest = "";
			DataSet ds = global.GetDataset("select GuestName from POS_Guest where Guestid in(select Guestid from fo_checkin_detail where GR_No='" + regno.Replace("'", "''") + "' and Room_No='" + roomno.Replace("'", "''") + "')", "tbl");
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				basGuest = dr["GuestName"].ToString();
			}
			return basGuest;
		}

		private void btnok_Click(System.Object sender, System.EventArgs e)
		{
			// Only an empty reference is rejected here.
			if (cborefno.Text == "")
			{
				MessageBox.Show("Select Ref. No.", "Reference No");
			}
			else
			{
				DataTable dtprn = global.trnsactionprint();
				DataTable dtitem = global.Item();
				DataTable dttax = global.dttaxprn();
				string refNo = cborefno.Text.Replace("'", "''");
				// Rows with status 'C' are left out, so such a transaction prints nothing.
				DataSet ds = global.GetDataset("select * from FO_Bill_trn where trn_refNo='" + refNo + "' and Flag='D' and status<>'C'", "tbl");
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					double basdiscount = 0;
					DataRow drnew1 = dtprn.NewRow();
					drnew1["refno"] = dr["Trn_RefNo"].ToString();
					drnew1["dt"] = Convert.ToDateTime(dr["dt"]);
					drnew1["Roomno"] = dr["Room_No"].ToString();
					drnew1["guestname"] = findguestname(dr["Room_No"].ToString(), dr["Reg_No"].ToString());
					drnew1["amount"] = dr["Amount"].ToString();
					// Only the 24-hour time part of TRN_Time is printed.
					drnew1["time"] = Convert.ToDateTime(dr["TRN_Time"]).ToString("HH:mm");
					drnew1["userid"] = dr["UID"].ToString();
					var ds1 = global.GetDataset("select * from FO_Bill_Trn_Detail where trn_refno='" + refNo + "'", "tbl");
					foreach (DataRow dr1 in ds1.Tables[0].Rows)
					{
						DataRow drnew = dtitem.NewRow();
						drnew["ITEMID"] = dr1["Item_Code"].ToString();
						drnew["Extra1"] = dr1["Item_Name"].ToString();
						drnew["ITEM_QTY"] = dr1["ITEM_QTY"].ToString();
						drnew["ITEM_RATE"] = dr1["ITEM_RATE"].ToString();
						// Discount is summed per item as rate × qty × disc / 100; rate 500, qty 2,
						// disc 10 gives 100. It is the only value written to the discount field.
						basdiscount = (basdiscount + System.Convert.ToDouble(dr1["ITEM_RATE"]) * System.Convert.ToDouble(dr1["ITEM_QTY"]) * System.Convert.ToDouble(dr1["disc"]) / 100);
						dtitem.Rows.Add(drnew);
					}
					// Tax amounts are summed per tax name and shown with two decimals.
					var ds2 = global.GetDataset("select b.taxname,sum(taxamt) as tax from FO_trn_tax a,POS_taxcode b where a.taxcode=b.ID and trn_refno='" + refNo + "' group by taxname", "tbl");
					foreach (DataRow dr2 in ds2.Tables[0].Rows)
					{
						DataRow dr3 = dttax.NewRow();
						dr3["taxname"] = dr2["taxname"].ToString();
						dr3["tax"] = Convert.ToDouble(dr2["tax"]).ToString("0.00");
						dttax.Rows.Add(dr3);
					}
					drnew1["discount"] = basdiscount;
					dtprn.Rows.Add(drnew1);
					CrystalDecisions.CrystalReports.Engine.ReportDocument Report;
					Report = fO_Transaction_Format11;
					Report.SetDataSource(dtprn);
					var ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
					// Subreport indexes are positional: 0 takes the company header, 1 the items
					// and 2 the taxes, so they must match the report layout's order.
					var subITEM__Name = Report.Subreports[1].Name;
					Report.Subreports[0].SetDataSource(ds4.Tables[0]);
					Report.Subreports[1].SetDataSource(dtitem);
					Report.Subreports[2].SetDataSource(dttax);
					global.objmain.showReportViewer(Report);
				}
			}
		}
		private void frmtransctionreprint_Paint(object sender, PaintEventArgs e)
		{
			// A paint failure is swallowed so the form still shows. A zero-size client area, as
			// when minimized, makes the gradient brush throw.
			try
			{
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90))
				{
					e.Graphics.FillRectangle(brush, this.ClientRectangle);
				}
			}
			catch
			{
			}
		}
	}
}
