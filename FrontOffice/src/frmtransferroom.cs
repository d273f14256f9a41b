/*
 * Moves a checked-in guest's registration from an occupied room to a vacant one. On load the
 * source list is filled with active occupied rooms, the target list with active vacant rooms that
 * are not blocked on the application date, and the tax list with front-office tax structures.
 * Picking a source room fills the read-only guest, tariff, tax, meal-plan and stay boxes from the
 * open check-in. Picking a target room looks up that room's single or double rate for the same
 * meal plan and copies the plan, discount and tax across. Save checks the entries, refuses while
 * restaurant bills or orders are open for the source room, then runs the TransferRoom stored
 * procedure and reloads both room lists; all state between these steps lives in the form's
 * controls and the shared global values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing.Drawing2D;
namespace FrontOffice
{
	public class frmtransferroom : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtlddisc;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtminor;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtadult;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txttariff;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtguestname;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtregno;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboroomNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtldtodisc;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbotax;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txttotariff;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbotoroom;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox txttax;
		private System.Windows.Forms.Label lblTax;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtexpdep;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtArrivalDate;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtCompany;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtMealPlanFrom;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtMealPlanTo;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmtransferroom()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null becomes an empty string, so the query then matches a blank room
		/// number.
		/// </summary>
		private static string QuoteSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Clears before filling so reloading after a transfer does not duplicate entries; only
		/// active rooms with Room_Status 'O' for the current property are offered as sources.
		/// </summary>
		private void bindroomNo()
		{
			cboroomNo.Items.Clear();
			DataSet ds=new DataSet();
			ds=global.GetDataset("select RoomNo from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'","tbl");
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				cboroomNo.Items.Add(dr["RoomNo"].ToString());
			}
		}

		/// <summary>
		/// Returns true if any housekeeping row for the room on the application date has STS 'D'.
		/// With no row for that date it returns false, so an unrecorded room counts as clean.
		/// </summary>
		private bool finddirtyroom(string roomno)
		{
			bool val=false;
			DataSet ds=new DataSet();
			ds=global.GetDataset("select * from FO_HouseKeeping_Detail where Room_No='"+ QuoteSql(roomno) +"' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'","tbl");
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				if(dr["STS"].ToString()=="D")
					val=true;
			}
			return val;
		}

		/// <summary>
		/// True when any block row's date range covers the application date, both ends inclusive,
		/// so a block that starts or ends today still hides the room.
		/// </summary>
		private bool findblockedroom(string roomno)
		{
			bool val=false;
			DataSet ds=new DataSet();
			ds=global.GetDataset("select * from FO_Block_Room where Room_No='"+ QuoteSql(roomno) +"' and From_Date<='" + global.AppDate.ToString("yyyy/MM/dd") + "' and To_Date>='" + global.AppDate.ToString("yyyy/MM/dd") + "'","tbl");
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				val=true;
			}
			return val;
		}
		/// <summary>
		/// Offers active vacant rooms ('V') and runs one block lookup per room to drop blocked
		/// ones; dirty rooms are not filtered here but are caught when the target combo loses
		/// focus.
		/// </summary>
		private void bindroomNoto()
		{
			cbotoroom.Items.Clear();
			DataSet ds=new DataSet();
			ds=global.GetDataset("select RoomNo from FO_ROOM_MST where status='A' and Room_Status='V' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'","tbl");
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				if(!findblockedroom(dr["RoomNo"].ToString()))
					cbotoroom.Items.Add(dr["RoomNo"].ToString());
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			cboroomNo.Text="";
			txtguestname.Text="";
			txtadult.Text="";
			txtminor.Text="";
			txttax.Text="";
			cbotoroom.Text="";
			txttotariff.Text="";
			cbotax.Text="";
			txtlddisc.Text="";
			txtldtodisc.Text="";
			txtregno.Text="";
			txttariff.Text="";
		}

		private void bindtaxstructurecombo()
		{
			DataSet ds=new DataSet();
			ds=global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ","Tbl");
			cbotax.DataSource=ds.Tables[0];
			cbotax.DisplayMember="TaxStruName";
			cbotax.ValueMember="ID";
			cbotax.Text="";
		}

		/// <summary>
		/// Paints one gradient bitmap in the theme colours, sized to btnClose, and shares it as the
		/// background of every button in panel1. The red gradient for btnClose must be set after
		/// that loop, which would otherwise overwrite it.
		/// </summary>
		private void ColorButton()
		{


			Bitmap bmp = new Bitmap(this.btnClose.Width, this.btnClose.Height );
			using (System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(bmp))
			{
				Rectangle rec = new Rectangle(0, 0, bmp.Width, bmp.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush LGB = new System.Drawing.Drawing2D.LinearGradientBrush(rec, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					G.FillRectangle(LGB, rec);


				}
			}
			foreach (System.Windows.Forms.Button b in this.panel1.Controls.OfType<System.Windows.Forms.Button>())
			{
				b.BackgroundImage = bmp;
				b.ForeColor = global.objmain.Get_btnForecolor();
			}
			Bitmap bmpl = new Bitmap(this.btnClose.Width, this.btnClose.Height);
			using (System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(bmpl))
			{
				Rectangle rec = new Rectangle(0, 0, bmpl.Width, bmpl.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush LGB = new System.Drawing.Drawing2D.LinearGradientBrush(rec, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					G.FillRectangle(LGB, rec);


				}
			}
			btnClose.BackgroundImage = bmpl;
			btnClose.ForeColor = Color.White;

			
		}

		/// <summary>
		/// The lists must be filled before the user picks rooms, because the selection handlers
		/// read from them.
		/// </summary>
		private void frmtransferroom_Load(object sender, System.EventArgs e)
		{
			bindroomNo();
            bindroomNoto(); 
			bindtaxstructurecombo();
			ColorButton();
		}
		/// <summary>
		/// Returns the name from the last matching row, or an empty string when no row matches or
		/// the query throws.
		/// </summary>
		private string findtaxstrname(string taxid)
		{
			string taxname="";
			try
			{
				DataSet ds=new DataSet();
				ds=global.GetDataset("select TaxStruName from POS_Taxstru where ID='" + QuoteSql(taxid) + "'","tbl");
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					taxname=dr["TaxStruName"].ToString();
				}
				return taxname;
			}
			catch
			{
				return taxname;
			}
		}
		/// <summary>
		/// Reads the open check-in (Status 'I') whose detail row holds this room, joined to the
		/// guest with flag 'F'; if several rows match, the last one's values stay on screen.
		/// </summary>
		private void cboroomNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cboroomNo.Text!="")
			{
				DataSet ds=new DataSet();
				ds=global.GetDataset("select a.Arrival_Date,a.Arrival_Time,a.Exp_Dep,a.GR_NO,b.Room_No,c.GuestName,Tariff,Tax_Stru,Extra_Bed,Adult,Minor,Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No  and  a.Status='I' and b.Room_No='" + QuoteSql(cboroomNo.Text) + "'","tbl");
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					txtregno.Text=dr["GR_NO"].ToString();
					txtguestname.Text=dr["GuestName"].ToString();
					// Tariff is shown with two decimals, e.g. 2500 becomes "2500.00"; this text is
					// later sent as @fromtariff and used as the fallback target tariff.
					txttariff.Text=Convert.ToDouble(dr["Tariff"]).ToString("0.00");
					// The box shows the structure name, not its ID; the name is later copied into
					// cbotax to select the same structure there.
					txttax.Text=findtaxstrname(dr["Tax_Stru"].ToString());
					txtMealPlanFrom.Text=dr["Meal_Plan"].ToString();
					txtadult.Text=dr["Adult"].ToString();
					txtminor.Text=dr["Minor"].ToString();
					txtArrivalDate.Text=Convert.ToDateTime(dr["Arrival_Date"]).ToString("dd/MM/yyyy");
					txtexpdep.Text=Convert.ToDateTime(dr["Exp_Dep"]).ToString("dd/MM/yyyy");
				}
			}
		}

		/// <summary>
		/// Does anything only when the chosen room exists in the room master for this property. The
		/// rate column is chosen by adult count and meal plan: one adult reads the *_Single column,
		/// any other count reads *_Double, and the prefix follows EP, AP, MAP or CP, so two adults
		/// on MAP read MAP_Double.
		/// </summary>
		private void cbotoroom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DataSet ds3 = global.GetDataset("Select * from FO_Room_Mst where RoomNo='" + QuoteSql(cbotoroom.Text) + "' and Property_ID='" + global.objmain.getPropertyID().ToString() + "'", "tbl");
			foreach (DataRow dr3 in ds3.Tables[0].Rows)
			{
				DataSet ds = new DataSet();
				ds.Tables.Add();
				txttotariff.Text="";
				// With no adult count the rate lookup is skipped and only the meal plan, discount,
				// tariff fallback and tax are carried over below.
				if(txtadult.Text!="")
				{
					if(Convert.ToInt32(txtadult.Text) ==1)
					{

						if(txtMealPlanFrom.Text=="EP")
						{
							ds=global.GetDataset("Select EP_Single from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "'","tbl");
						}
						else if(txtMealPlanFrom.Text=="AP")
						{
							ds=global.GetDataset("Select AP_Single from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "' ","tbl");
						}
						else if(txtMealPlanFrom.Text=="MAP")
						{
							ds=global.GetDataset("Select MAP_Single from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "' ","tbl");
						}
						else if(txtMealPlanFrom.Text=="CP")
						{
							ds=global.GetDataset("Select CP_Single from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "' ","tbl");
						}
						foreach(DataRow dr in ds.Tables[0].Rows)
						{
							txttotariff.Text= Convert.ToDouble(dr[0]).ToString();
						}
					}
					else
					{
						if(txtMealPlanFrom.Text=="EP")
						{
							ds=global.GetDataset("Select EP_Double from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "'","tbl");
						}
						else if(txtMealPlanFrom.Text=="AP")
						{
							ds=global.GetDataset("Select AP_Double from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "' ","tbl");
						}
						else if(txtMealPlanFrom.Text=="MAP")
						{
							ds=global.GetDataset("Select MAP_Double from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "' ","tbl");
						}
						else if(txtMealPlanFrom.Text=="CP")
						{
							ds=global.GetDataset("Select CP_Double from FO_Room_Rate where Room_No='" + QuoteSql(cbotoroom.Text) + "' ","tbl");
						}
						foreach(DataRow dr in ds.Tables[0].Rows)
						{
							txttotariff.Text= Convert.ToDouble(dr[0]).ToString();
						}
					}
				}
				// Meal plan and long-stay discount are carried over unchanged to the new room.
				txtMealPlanTo.Text=txtMealPlanFrom.Text;
				txtldtodisc.Text=txtlddisc.Text;
				// Falls back to the current tariff when no rate row exists or the rate is zero; a
				// zero rate formats as "0", so e.g. "0" is replaced by "2500.00".
				if(txttotariff.Text=="" || txttotariff.Text=="0")
					txttotariff.Text=txttariff.Text;
				// Setting Text to the structure name selects the matching bound item, which gives
				// the ID that Save reads from SelectedValue.
				cbotax.Text=txttax.Text;
			}
		}

		/// <summary>
		/// Fills the client area with a vertical gradient between the theme colours; any drawing
		/// error is swallowed so painting never throws.
		/// </summary>
		private void frmtransferroom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				using (System.Drawing.Drawing2D.LinearGradientBrush LGB = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90))
				{
					e.Graphics.FillRectangle(LGB, this.ClientRectangle);
				}
			}

			catch
			{ }
		}

		/// <summary>
		/// Each check stops at the first empty required field and moves focus to it; an empty
		/// target discount is sent as "0" rather than rejected.
		/// </summary>
		private void btnok_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(cboroomNo.Text=="")
				{
					MessageBox.Show("From Room No Can't be Blank","From Room");
					cboroomNo.Focus();
					return;
				}
				if(cbotoroom.Text=="")
				{
					MessageBox.Show("Room No Can't be Blank","Room No");
					cbotoroom.Focus();
					return;
				}
				if(txttotariff.Text=="")
				{
					MessageBox.Show("Tariff Can't be Blank","Tariff");
					txttotariff.Focus();
					return;
				}
				if(cbotax.Text=="")
				{
					MessageBox.Show("Tax Can't be Blank","Tax");
					cbotax.Focus();
					return;
				}
				if(txtRemark.Text=="")
				{
					MessageBox.Show("Reason Can't be Blank","Reason");
					txtRemark.Focus();
					return;
				}
				if(txtldtodisc.Text=="")
					txtldtodisc.Text="0";
				// With the POS link on, an open bill (STS 'B') for the source room in any outlet
				// of POS type 3 blocks the transfer; open orders (STS 'O') are checked only when
				// no such bill exists.
				if (global.poslink)
				{
					DataSet ds = global.GetDataset("Select * from POS_bill_Trn where STS='B' and Room='" + QuoteSql(cboroomNo.Text) + "' and POSID in(Select ID from POS_POS_MST where POS_Typ=3)", "tbl");
					if (ds.Tables[0].Rows.Count > 0)
					{
						MessageBox.Show("Bill Pending in POS Module", "Bill Pending");
						return;
					}
					else
					{
						DataSet ds2 = global.GetDataset("Select * from POS_order_Trn where STS='O' and Tbl='" + QuoteSql(cboroomNo.Text) + "' and POSID in(Select ID from POS_POS_MST where POS_Typ=3)", "tbl");
						if (ds2.Tables[0].Rows.Count > 0)
						{
							MessageBox.Show("KOT Pending in POS Module", "KOT Pending");
							return;
						}
					}
				}
				// The food-section checks look only at bills and orders dated on the application
				// date, matched by the source room in the tbl column.
				if (global.bolFoodBill)
				{
					DataSet ds = global.GetDataset("Select * from fo_d_bill_Trn where STS='B' and tbl='" + QuoteSql(cboroomNo.Text) + "' and dt='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
					if (ds.Tables[0].Rows.Count > 0)
					{
						MessageBox.Show("Bill Pending in FOOD Section", "Bill Pending");
						return;
					}
					else
					{
						DataSet ds2 = global.GetDataset("Select * from fo_d_order_Trn where STS='O' and Tbl='" + QuoteSql(cboroomNo.Text) + "' and dt='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
						if (ds2.Tables[0].Rows.Count > 0)
						{
							MessageBox.Show("KOT Pending in Food Section", "KOT Pending");
							return;
						}
					}
				}
				// Runs on the shared global connection, which this method neither opens nor
				// closes. Tariff and discount texts go into Float parameters and are converted
				// when the command executes, so a non-numeric entry fails there and is reported by
				// the catch below.
				SqlCommand cmd=new SqlCommand("TransferRoom",global.conn);
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.Add("@propertyid",SqlDbType.NVarChar).Value=global.objmain.Get_PropertyId();
				cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
				cmd.Parameters.Add("@grno",SqlDbType.NVarChar).Value=txtregno.Text;
				cmd.Parameters.Add("@fromroom",SqlDbType.NVarChar).Value=cboroomNo.Text;
				cmd.Parameters.Add("@toroomno",SqlDbType.NVarChar).Value=cbotoroom.Text;
				cmd.Parameters.Add("@fromtariff",SqlDbType.Float).Value=txttariff.Text;
				cmd.Parameters.Add("@totariff",SqlDbType.Float).Value=txttotariff.Text;
				// The extra-bed charge for the new room is always sent as zero.
				cmd.Parameters.Add("@toextrabed",SqlDbType.Float).Value=0;
				cmd.Parameters.Add("@totax",SqlDbType.NVarChar).Value=cbotax.SelectedValue.ToString();
				cmd.Parameters.Add("@todisc",SqlDbType.Float).Value=txtldtodisc.Text;
				cmd.Parameters.Add("@remark",SqlDbType.NVarChar).Value=txtRemark.Text;
				cmd.Parameters.Add("@dt",SqlDbType.DateTime).Value=global.AppDate;
				cmd.ExecuteNonQuery();
				MessageBox.Show("Room TRansferred Successfully","Transfer Room");
				// Clears the form and reloads both lists so they reflect the room statuses written
				// by the procedure.
				btnClear_Click(this,new EventArgs());
				bindroomNo();
				bindroomNoto();
			}
			catch (Exception ex)
				{
					// Any failure, from a query or the procedure, only shows its message; the
					// entered values stay on screen for another attempt.
					MessageBox.Show(ex.Message.ToString(),"Error");
				}
			
		}
			
		/// <summary>
		/// Text typed into the combo that matches no list item is rejected and focus is returned.
		/// The dirty-room check then runs on the current text; it warns and refocuses but does not
		/// clear the selection, so Save does not check cleanliness again.
		/// </summary>
		private void cbotoroom_Leave(object sender, System.EventArgs e)
		{
			if(cbotoroom.Text!="")
			{
				if(cbotoroom.SelectedIndex== -1)
				{
					MessageBox.Show("You must select a Valid Room No.","Error");
					cbotoroom.Focus();
					return;
				}
			}
			if(finddirtyroom(cbotoroom.Text))
			{
				MessageBox.Show("Clean Room From House Keeping Operaion","Dirty Room");
				cbotoroom.Focus();
			}
		}

		/// <summary>
		/// Same rule as the target room: typed text must match a listed tax structure, or focus is
		/// returned to the combo.
		/// </summary>
		private void cbotax_Leave(object sender, System.EventArgs e)
		{
			if(cbotax.Text!="")
			{
				if(cbotax.SelectedIndex== -1)
				{
					MessageBox.Show("You must select a Valid Tax Template","Error");
					cbotax.Focus();
				}
			}
		}




		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtransferroom));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtMealPlanFrom = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCompany = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtexpdep = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtArrivalDate = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txttax = new System.Windows.Forms.TextBox();
			this.lblTax = new System.Windows.Forms.Label();
			this.txtlddisc = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtminor = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtadult = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txttariff = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtguestname = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtregno = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cboroomNo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtMealPlanTo = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtldtodisc = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbotax = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txttotariff = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbotoroom = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnok = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.txtMealPlanFrom);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtCompany);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.txtexpdep);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.txtArrivalDate);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.txttax);
			this.groupBox1.Controls.Add(this.lblTax);
			this.groupBox1.Controls.Add(this.txtlddisc);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtminor);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtadult);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txttariff);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtguestname);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtregno);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboroomNo);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(540, 235);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Transfer From";
			// 
			// txtMealPlanFrom
			// 
			this.txtMealPlanFrom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtMealPlanFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMealPlanFrom.ForeColor = System.Drawing.Color.Black;
			this.txtMealPlanFrom.Location = new System.Drawing.Point(414, 140);
			this.txtMealPlanFrom.Name = "txtMealPlanFrom";
			this.txtMealPlanFrom.ReadOnly = true;
			this.txtMealPlanFrom.Size = new System.Drawing.Size(110, 23);
			this.txtMealPlanFrom.TabIndex = 126;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(332, 143);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(69, 16);
			this.label11.TabIndex = 125;
			this.label11.Text = "Meal Plan";
			// 
			// txtCompany
			// 
			this.txtCompany.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompany.ForeColor = System.Drawing.Color.Black;
			this.txtCompany.Location = new System.Drawing.Point(110, 83);
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.ReadOnly = true;
			this.txtCompany.Size = new System.Drawing.Size(414, 23);
			this.txtCompany.TabIndex = 124;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(17, 83);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(67, 16);
			this.label15.TabIndex = 123;
			this.label15.Text = "Company";
			// 
			// txtexpdep
			// 
			this.txtexpdep.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtexpdep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtexpdep.ForeColor = System.Drawing.Color.Black;
			this.txtexpdep.Location = new System.Drawing.Point(414, 112);
			this.txtexpdep.Name = "txtexpdep";
			this.txtexpdep.ReadOnly = true;
			this.txtexpdep.Size = new System.Drawing.Size(110, 23);
			this.txtexpdep.TabIndex = 122;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(267, 114);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(138, 16);
			this.label23.TabIndex = 121;
			this.label23.Text = "Expected Departure";
			// 
			// txtArrivalDate
			// 
			this.txtArrivalDate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtArrivalDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtArrivalDate.ForeColor = System.Drawing.Color.Black;
			this.txtArrivalDate.Location = new System.Drawing.Point(111, 112);
			this.txtArrivalDate.Name = "txtArrivalDate";
			this.txtArrivalDate.ReadOnly = true;
			this.txtArrivalDate.Size = new System.Drawing.Size(129, 23);
			this.txtArrivalDate.TabIndex = 120;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Location = new System.Drawing.Point(17, 114);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(84, 16);
			this.label24.TabIndex = 119;
			this.label24.Text = "Arrival Date";
			// 
			// txttax
			// 
			this.txttax.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txttax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txttax.ForeColor = System.Drawing.Color.Black;
			this.txttax.Location = new System.Drawing.Point(110, 170);
			this.txttax.Name = "txttax";
			this.txttax.ReadOnly = true;
			this.txttax.Size = new System.Drawing.Size(129, 23);
			this.txttax.TabIndex = 15;
			// 
			// lblTax
			// 
			this.lblTax.AutoSize = true;
			this.lblTax.Location = new System.Drawing.Point(17, 173);
			this.lblTax.Name = "lblTax";
			this.lblTax.Size = new System.Drawing.Size(29, 16);
			this.lblTax.TabIndex = 14;
			this.lblTax.Text = "Tax";
			// 
			// txtlddisc
			// 
			this.txtlddisc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtlddisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtlddisc.ForeColor = System.Drawing.Color.Black;
			this.txtlddisc.Location = new System.Drawing.Point(414, 170);
			this.txtlddisc.Name = "txtlddisc";
			this.txtlddisc.ReadOnly = true;
			this.txtlddisc.Size = new System.Drawing.Size(110, 23);
			this.txtlddisc.TabIndex = 13;
			this.txtlddisc.Text = "";
			this.txtlddisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(332, 173);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(73, 16);
			this.label7.TabIndex = 12;
			this.label7.Text = "LD Disc %";
			// 
			// txtminor
			// 
			this.txtminor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtminor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtminor.ForeColor = System.Drawing.Color.Black;
			this.txtminor.Location = new System.Drawing.Point(414, 199);
			this.txtminor.Name = "txtminor";
			this.txtminor.Size = new System.Drawing.Size(110, 23);
			this.txtminor.TabIndex = 11;
			this.txtminor.Text = "";
			this.txtminor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(363, 201);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(42, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Minor";
			// 
			// txtadult
			// 
			this.txtadult.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtadult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtadult.ForeColor = System.Drawing.Color.Black;
			this.txtadult.Location = new System.Drawing.Point(111, 199);
			this.txtadult.Name = "txtadult";
			this.txtadult.ReadOnly = true;
			this.txtadult.Size = new System.Drawing.Size(129, 23);
			this.txtadult.TabIndex = 9;
			this.txtadult.Text = "";
			this.txtadult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(17, 201);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Adult";
			// 
			// txttariff
			// 
			this.txttariff.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txttariff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txttariff.ForeColor = System.Drawing.Color.Black;
			this.txttariff.Location = new System.Drawing.Point(111, 141);
			this.txttariff.Name = "txttariff";
			this.txttariff.ReadOnly = true;
			this.txttariff.Size = new System.Drawing.Size(129, 23);
			this.txttariff.TabIndex = 7;
			this.txttariff.Text = "";
			this.txttariff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 143);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Tariff";
			// 
			// txtguestname
			// 
			this.txtguestname.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtguestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtguestname.ForeColor = System.Drawing.Color.Black;
			this.txtguestname.Location = new System.Drawing.Point(111, 54);
			this.txtguestname.Name = "txtguestname";
			this.txtguestname.ReadOnly = true;
			this.txtguestname.Size = new System.Drawing.Size(413, 23);
			this.txtguestname.TabIndex = 5;
			this.txtguestname.Text = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(17, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Guest Name";
			// 
			// txtregno
			// 
			this.txtregno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtregno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtregno.ForeColor = System.Drawing.Color.Black;
			this.txtregno.Location = new System.Drawing.Point(414, 24);
			this.txtregno.Name = "txtregno";
			this.txtregno.ReadOnly = true;
			this.txtregno.Size = new System.Drawing.Size(110, 23);
			this.txtregno.TabIndex = 3;
			this.txtregno.Text = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(342, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Reg. No.";
			// 
			// cboroomNo
			// 
			this.cboroomNo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.cboroomNo.ForeColor = System.Drawing.Color.Black;
			this.cboroomNo.FormattingEnabled = true;
			this.cboroomNo.Location = new System.Drawing.Point(111, 24);
			this.cboroomNo.Name = "cboroomNo";
			this.cboroomNo.Size = new System.Drawing.Size(129, 24);
			this.cboroomNo.TabIndex = 1;
			this.cboroomNo.SelectedIndexChanged += new System.EventHandler(this.cboroomNo_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Room No";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.txtMealPlanTo);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtRemark);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.txtldtodisc);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.cbotax);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.txttotariff);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.cbotoroom);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Location = new System.Drawing.Point(10, 250);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(537, 157);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Transfer To";
			// 
			// txtMealPlanTo
			// 
			this.txtMealPlanTo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtMealPlanTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMealPlanTo.ForeColor = System.Drawing.Color.Black;
			this.txtMealPlanTo.Location = new System.Drawing.Point(403, 63);
			this.txtMealPlanTo.Name = "txtMealPlanTo";
			this.txtMealPlanTo.ReadOnly = true;
			this.txtMealPlanTo.Size = new System.Drawing.Size(100, 23);
			this.txtMealPlanTo.TabIndex = 128;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(323, 66);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(69, 16);
			this.label13.TabIndex = 127;
			this.label13.Text = "Meal Plan";
			// 
			// txtRemark
			// 
			this.txtRemark.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRemark.ForeColor = System.Drawing.Color.Black;
			this.txtRemark.Location = new System.Drawing.Point(111, 125);
			this.txtRemark.MaxLength = 50;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(391, 23);
			this.txtRemark.TabIndex = 31;
			this.txtRemark.Text = "";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.Brown;
			this.label14.Location = new System.Drawing.Point(17, 128);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(54, 16);
			this.label14.TabIndex = 30;
			this.label14.Text = "Reason";
			// 
			// txtldtodisc
			// 
			this.txtldtodisc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txtldtodisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtldtodisc.ForeColor = System.Drawing.Color.Black;
			this.txtldtodisc.Location = new System.Drawing.Point(403, 92);
			this.txtldtodisc.MaxLength = 10;
			this.txtldtodisc.Name = "txtldtodisc";
			this.txtldtodisc.Size = new System.Drawing.Size(100, 23);
			this.txtldtodisc.TabIndex = 27;
			this.txtldtodisc.Text = "";
			this.txtldtodisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(323, 97);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(73, 16);
			this.label8.TabIndex = 26;
			this.label8.Text = "LD Disc %";
			// 
			// cbotax
			// 
			this.cbotax.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.cbotax.ForeColor = System.Drawing.Color.Black;
			this.cbotax.FormattingEnabled = true;
			this.cbotax.Location = new System.Drawing.Point(111, 92);
			this.cbotax.Name = "cbotax";
			this.cbotax.Size = new System.Drawing.Size(129, 24);
			this.cbotax.TabIndex = 25;
			this.cbotax.Leave += new System.EventHandler(this.cbotax_Leave);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.Maroon;
			this.label10.Location = new System.Drawing.Point(17, 97);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 16);
			this.label10.TabIndex = 24;
			this.label10.Text = "Tax";
			// 
			// txttotariff
			// 
			this.txttotariff.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.txttotariff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txttotariff.ForeColor = System.Drawing.Color.Black;
			this.txttotariff.Location = new System.Drawing.Point(111, 62);
			this.txttotariff.MaxLength = 10;
			this.txttotariff.Name = "txttotariff";
			this.txttotariff.Size = new System.Drawing.Size(129, 23);
			this.txttotariff.TabIndex = 19;
			this.txttotariff.Text = "";
			this.txttotariff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.Maroon;
			this.label9.Location = new System.Drawing.Point(17, 65);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 16);
			this.label9.TabIndex = 18;
			this.label9.Text = "Tariff";
			// 
			// cbotoroom
			// 
			this.cbotoroom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(255)), ((System.Byte)(215)));
			this.cbotoroom.ForeColor = System.Drawing.Color.Black;
			this.cbotoroom.FormattingEnabled = true;
			this.cbotoroom.Location = new System.Drawing.Point(111, 28);
			this.cbotoroom.Name = "cbotoroom";
			this.cbotoroom.Size = new System.Drawing.Size(129, 24);
			this.cbotoroom.TabIndex = 13;
			this.cbotoroom.SelectedIndexChanged += new System.EventHandler(this.cbotoroom_SelectedIndexChanged);
			this.cbotoroom.Leave += new System.EventHandler(this.cbotoroom_Leave);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.Maroon;
			this.label12.Location = new System.Drawing.Point(17, 31);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 16);
			this.label12.TabIndex = 12;
			this.label12.Text = "Room No";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.btnok);
			this.panel1.Controls.Add(this.btnClear);
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Location = new System.Drawing.Point(107, 412);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(376, 53);
			this.panel1.TabIndex = 94;
			// 
			// btnok
			// 
			this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
			this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnok.Location = new System.Drawing.Point(3, 2);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(122, 44);
			this.btnok.TabIndex = 7;
			this.btnok.Text = "Save";
			this.btnok.UseVisualStyleBackColor = true;
			this.btnok.Click += new System.EventHandler(this.btnok_Click);
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClear.Location = new System.Drawing.Point(126, 1);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(122, 44);
			this.btnClear.TabIndex = 8;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(248, 1);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(122, 44);
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmtransferroom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(557, 466);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "frmtransferroom";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transfer Room";
			this.Load += new System.EventHandler(this.frmtransferroom_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmtransferroom_Paint);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
