/*
 * Lets a user pick a bill of one date and either cancel it or post it as complimentary, or, on the
 * second tab, pick a cancelled bill and reverse the cancellation. On each tab, entering the bill
 * combo reloads its list from FO_D_Bill_Trn for that tab's own date picker and one bill status.
 * Selecting a number fills read-only amount, table and steward boxes. Save runs one stored
 * procedure with user ID, bill number, property ID, reason and date. All database work goes
 * through the shared global.conn connection. Fill opens it if it is closed, but ExecuteNonQuery
 * needs it already open. Errors in the save and selection handlers end in an "Error" message box
 * instead of leaving the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice
{
	/// <summary>
	/// Two-tab screen over FO_D_Bill_Trn: the first tab cancels a bill or marks it complimentary,
	/// and the second reverses a cancellation. Every query and procedure call is scoped to the
	/// current property ID.
	/// </summary>
	public class frmFoodBillCancel: System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Date for the cancel tab: it filters the bill list and lookup, and is passed to both the
		/// cancellation and the complimentary procedures.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpdate;
		/// <summary>
		/// Chooses which procedure the cancel tab's Save runs; the Clear handler unticks it after
		/// every successful save.
		/// </summary>
		private System.Windows.Forms.CheckBox chkBillNc;
		private System.Windows.Forms.Button btncloseCancel;
		private System.Windows.Forms.Button btnclearcancel;
		private System.Windows.Forms.Button btnokCancel;
		private System.Windows.Forms.TextBox txtStewardCancel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtTableCancel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtReasonCancel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtBillAmountCancel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboBillNoCancel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnundocancel;
		private System.Windows.Forms.Button btnundoclear;
		private System.Windows.Forms.Button btnundosave;
		private System.Windows.Forms.TextBox txtundosteward;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtundotable;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtCancelreason;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtcancelAmount;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cboundoBillNo;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Date for the undo tab, kept apart from dtpdate so each tab can work on its own day.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpundo;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmFoodBillCancel()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Both Close buttons close the whole form, not just their tab.
		/// </summary>
		private void btncloseCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnundocancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Both pickers start at the application date. Only the two listed GetUserAdmin values may
		/// move them, so other users always act on global.AppDate.
		/// </summary>
		private void frmFoodBillCancel_Load(object sender, System.EventArgs e)
		{
			// Setting Value throws if global.AppDate lies outside the picker's MinDate and MaxDate
			// range.
			this.dtpdate.Value = global.AppDate;
			this.dtpundo.Value = global.AppDate;
			if(global.objmain.GetUserAdmin()=="VELRITOR" || global.objmain.GetUserAdmin()=="AMAZE")
			{
				this.dtpdate.Enabled =true ;
				this.dtpundo.Enabled = true;
			}
			else
			{
				this.dtpdate.Enabled =false ;
				this.dtpundo.Enabled =false ;
			}
		}


		/// <summary>
		/// Shows the chosen bill's amount, table and steward. If no row matches, the boxes keep
		/// their previous values; if several match, the last row wins. Total is shown with two
		/// decimals, so 1234.5 becomes "1234.50".
		/// </summary>
		private void cboBillNoCancel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				SqlCommand cmd=new SqlCommand();
				// The date goes into the SQL text as 'yyyy/MM/dd', so the time of day on the
				// picker plays no part. The bill number is sent as a parameter.
				SqlDataAdapter dt=new SqlDataAdapter("select * from FO_D_Bill_Trn where Property_ID="+global.objmain.Get_PropertyId().ToString() +"  and dt='"+Convert.ToDateTime(this.dtpdate.Value).ToString("yyyy/MM/dd")+"' and Bill_No=@BillNo ",global.conn);
				dt.SelectCommand.Parameters.Add("@BillNo",SqlDbType.NVarChar).Value=this.cboBillNoCancel.Text;
				DataSet ds=new DataSet();
				// Fill opens and closes global.conn itself when it is closed, so this lookup also
				// works before any save.
				dt.Fill(ds);
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					this.txtBillAmountCancel.Text=Convert.ToDouble(dr["Total"]).ToString("0.00");
					this.txtTableCancel.Text=dr["tbl"].ToString();
					this.txtStewardCancel.Text=dr["Stw"].ToString();
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message.ToString(),"Error");
			}
		}

		/// <summary>
		/// The list is rebuilt each time the combo gains focus, so a changed date or newly billed
		/// items show up. Clearing first keeps entries from doubling. Only rows with STS='B' are
		/// listed.
		/// </summary>
		private void cboBillNoCancel_Enter(object sender, System.EventArgs e)
		{
			// Reads the picker at the moment of focus, so changing the date only takes effect the
			// next time the combo is entered.
			DataSet ds=global.GetDataset("select Bill_No from FO_D_Bill_Trn where Property_ID="+global.objmain.Get_PropertyId().ToString() +"  and dt='"+Convert.ToDateTime(this.dtpdate.Value).ToString("yyyy/MM/dd")+"' and STS='B'","tbl");
			this.cboBillNoCancel.Items.Clear();
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				this.cboBillNoCancel.Items.Add(dr["Bill_No"].ToString());
			}
		}

		/// <summary>
		/// Bill number is checked before reason. Each failure focuses the field concerned and sends
		/// nothing to the database.
		/// </summary>
		private void btnokCancel_Click(object sender, System.EventArgs e)
		{
			// Only a truly empty string fails; a bill number or reason made only of spaces passes
			// and is sent.
			if(this.cboBillNoCancel.Text=="")
			{
				MessageBox.Show("Bill No Can't be Blank","Bill No");
				this.cboBillNoCancel.Focus();
			}
			else if(this.txtReasonCancel.Text=="")
			{
				MessageBox.Show("Reason Can't be Blank","Reason");
				this.txtReasonCancel.Focus();
			}
			else
			{
				try
				{

				
				// A ticked "Bill NC" turns the save into a complimentary posting instead of a
				// cancellation. The type comes from a modal picker, and an empty return value
				// means none was chosen, so nothing is saved.
				if(this.chkBillNc.Checked)
				{
						string str="";
						frmselectNCType f=new frmselectNCType();
						f.ShowDialog();
						// Because ShowDialog is modal, this value is read only after the picker
						// has closed.
						str=global.objmain.Get_ReturnValue();
						if(str=="")
						{
							MessageBox.Show("Select NC Type","NC Type");
							return;
						}
					
					// Keeps at most the first 50 characters of the chosen type: a 62-character
					// value is sent as its first 50, and a 20-character one is sent unchanged.
					if(str.Length>50)
						str=str.Substring(0,50);

					// Runs on the shared connection with no transaction, so whatever the procedure
					// commits stays even if a later step fails.
					SqlCommand cmd=new SqlCommand("FOBillComplimentary",global.conn);
					cmd.CommandType=CommandType.StoredProcedure;
					// Only the complimentary procedure takes the client IP address and the type
					// chosen in the picker (@compguest).
					cmd.Parameters.Add("@IPADD",SqlDbType.NVarChar).Value=global.objmain.Get_IPADD();
					cmd.Parameters.Add("@uid",SqlDbType.NVarChar).Value=global.objmain.GetUID();
					cmd.Parameters.Add("@BillNo",SqlDbType.NVarChar).Value=this.cboBillNoCancel.Text;
					cmd.Parameters.Add("@propertyid",SqlDbType.Int).Value=global.objmain.Get_PropertyId();
					cmd.Parameters.Add("@Remark",SqlDbType.NVarChar).Value=this.txtReasonCancel.Text;
					// The picker value is sent as a DateTime, including its time of day.
					cmd.Parameters.Add("@dt",SqlDbType.DateTime).Value=this.dtpdate.Value ;
					cmd.Parameters.Add("@compguest",SqlDbType.NVarChar).Value=str;
					// If the procedure throws, control jumps to the catch and skips the clear, so
					// the entered bill and reason stay on screen for a retry.
					cmd.ExecuteNonQuery();
				}
				else
				{
					// Plain cancellation path. It takes neither the IP address nor an NC type.
					SqlCommand cmd=new SqlCommand("FOBillCancellation",global.conn);
					cmd.CommandType=CommandType.StoredProcedure;
					cmd.Parameters.Add("@uid",SqlDbType.NVarChar).Value=global.objmain.GetUID();
					cmd.Parameters.Add("@BillNo",SqlDbType.NVarChar).Value=this.cboBillNoCancel.Text;
					cmd.Parameters.Add("@propertyid",SqlDbType.Int).Value=global.objmain.Get_PropertyId();
					cmd.Parameters.Add("@Remark",SqlDbType.NVarChar).Value=this.txtReasonCancel.Text;
					// The date is sent here as "yyyy/MM/dd" text, so no time of day goes with it,
					// unlike the complimentary path.
					cmd.Parameters.Add("@dt",SqlDbType.DateTime).Value=this.dtpdate.Value.ToString("yyyy/MM/dd") ;
					cmd.ExecuteNonQuery();
				}
				// Resets the tab once the procedure has run, ready for the next bill.
				this.btnclearcancel_Click(this,new EventArgs());
				}
				catch(Exception err)
				{
					MessageBox.Show(err.Message.ToString(),"Error");
				}
			}
		}

		/// <summary>
		/// Unticking NC makes the next save a plain cancellation by default. Moving focus to the
		/// bill combo reloads its list through the Enter handler.
		/// </summary>
		private void btnclearcancel_Click(object sender, System.EventArgs e)
		{
			this.cboBillNoCancel.Text="";
			this.txtReasonCancel.Text="";
			this.txtStewardCancel.Text="";
			this.txtTableCancel.Text="";
			this.txtBillAmountCancel.Text="";
			this.chkBillNc.Checked=false;
			this.cboBillNoCancel.Focus();
		}



		/// <summary>
		/// Only the bill number is required here; the reason may be left blank.
		/// </summary>
		private void btnundosave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Unlike the cancel tab, this check sits inside the try. The early return still
				// skips the procedure call.
				if(this.cboundoBillNo.Text=="")
				{
					MessageBox.Show("Bill No Can't be Blank","Bill No");
					this.cboundoBillNo.Focus();
					return;
				}
				SqlCommand cmd=new SqlCommand("FOUndoCancellation",global.conn);
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.Parameters.Add("@uid",SqlDbType.NVarChar).Value=global.objmain.GetUID();
				cmd.Parameters.Add("@BillNo",SqlDbType.NVarChar).Value=this.cboundoBillNo.Text;
				cmd.Parameters.Add("@propertyid",SqlDbType.Int).Value=global.objmain.Get_PropertyId();
				cmd.Parameters.Add("@Remark",SqlDbType.NVarChar).Value=this.txtCancelreason.Text;
				// Sent as the full DateTime, including its time of day, just as on the
				// complimentary path.
				cmd.Parameters.Add("@dt",SqlDbType.DateTime).Value=this.dtpundo.Value ;
				// A failure here goes to the catch, and the clear call after it is skipped.
				cmd.ExecuteNonQuery();
				this.btnundoclear_Click(this,new EventArgs());

			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message.ToString(),"Error");
			}
		}

		private void btnundoclear_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Lists bills by the undo tab's own date, so the undo date must match the day the bill was
		/// billed.
		/// </summary>
		private void cboundoBillNo_Enter(object sender, System.EventArgs e)
		{
			// Cancelled (STS='C') bills of the undo date.
			SqlDataAdapter da=new SqlDataAdapter("select Bill_No from FO_D_Bill_Trn where Property_ID=@pid and dt=@dt and STS='C'",global.conn);
			da.SelectCommand.Parameters.AddWithValue("@pid",global.objmain.Get_PropertyId());
			// AddWithValue infers NVarChar from the string. The server then converts the
			// 'yyyy/MM/dd' text when comparing it with dt, just as in the concatenated queries.
			da.SelectCommand.Parameters.AddWithValue("@dt",this.dtpundo.Value.ToString("yyyy/MM/dd"));
			DataSet ds=new DataSet();
			da.Fill(ds);
			// Clears before refilling so that entering the combo again does not duplicate numbers.
			this.cboundoBillNo.Items.Clear();
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				this.cboundoBillNo.Items.Add(dr["Bill_No"].ToString());
			}
		}

		/// <summary>
		/// Fills the undo tab's read-only amount, table and steward from the bill row that matches
		/// the selected number.
		/// </summary>
		private void cboundoBillNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				SqlCommand cmd=new SqlCommand();
				// This lookup does not filter on STS, so it matches the bill number on the undo
				// date whatever the bill's status.
				SqlDataAdapter dt=new SqlDataAdapter("select * from FO_D_Bill_Trn where Property_ID="+global.objmain.Get_PropertyId().ToString() +"  and dt='"+Convert.ToDateTime(this.dtpundo.Value).ToString("yyyy/MM/dd")+"' and Bill_No=@BillNo ",global.conn);
				dt.SelectCommand.Parameters.Add("@BillNo",SqlDbType.NVarChar).Value=this.cboundoBillNo.Text;
				DataSet ds=new DataSet();
				dt.Fill(ds);
				// As on the cancel tab, no matching row leaves the boxes unchanged and several
				// rows leave the last one shown. Total is shown with two decimals.
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					this.txtcancelAmount.Text=Convert.ToDouble(dr["Total"]).ToString("0.00");
					this.txtundotable.Text=dr["tbl"].ToString();
					this.txtundosteward.Text=dr["Stw"].ToString();
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message.ToString(),"Error");
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and only base.Dispose
			// runs. That call also disposes the child controls held in Controls.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFoodBillCancel));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.chkBillNc = new System.Windows.Forms.CheckBox();
			this.btncloseCancel = new System.Windows.Forms.Button();
			this.btnclearcancel = new System.Windows.Forms.Button();
			this.btnokCancel = new System.Windows.Forms.Button();
			this.txtStewardCancel = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtTableCancel = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtReasonCancel = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtBillAmountCancel = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cboBillNoCancel = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpdate = new System.Windows.Forms.DateTimePicker();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnundocancel = new System.Windows.Forms.Button();
			this.btnundoclear = new System.Windows.Forms.Button();
			this.btnundosave = new System.Windows.Forms.Button();
			this.txtundosteward = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtundotable = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtCancelreason = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtcancelAmount = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cboundoBillNo = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.dtpundo = new System.Windows.Forms.DateTimePicker();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(10, 9);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(668, 458);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.chkBillNc);
			this.tabPage1.Controls.Add(this.btncloseCancel);
			this.tabPage1.Controls.Add(this.btnclearcancel);
			this.tabPage1.Controls.Add(this.btnokCancel);
			this.tabPage1.Controls.Add(this.txtStewardCancel);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.txtTableCancel);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.txtReasonCancel);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.txtBillAmountCancel);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.cboBillNoCancel);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.dtpdate);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
			this.tabPage1.Size = new System.Drawing.Size(660, 428);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Bill Cancellation";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// chkBillNc
			// 
			this.chkBillNc.AutoSize = true;
			this.chkBillNc.Location = new System.Drawing.Point(105, 183);
			this.chkBillNc.Name = "chkBillNc";
			this.chkBillNc.Size = new System.Drawing.Size(65, 21);
			this.chkBillNc.TabIndex = 15;
			this.chkBillNc.Text = "Bill NC";
			this.chkBillNc.UseVisualStyleBackColor = true;
			// 
			// btncloseCancel
			// 
			this.btncloseCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.btncloseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btncloseCancel.Image")));
			this.btncloseCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btncloseCancel.Location = new System.Drawing.Point(365, 244);
			this.btncloseCancel.Name = "btncloseCancel";
			this.btncloseCancel.Size = new System.Drawing.Size(104, 43);
			this.btncloseCancel.TabIndex = 14;
			this.btncloseCancel.Text = "Close";
			this.btncloseCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btncloseCancel.UseVisualStyleBackColor = true;
			this.btncloseCancel.Click += new System.EventHandler(this.btncloseCancel_Click);
			// 
			// btnclearcancel
			// 
			this.btnclearcancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnclearcancel.Image = ((System.Drawing.Image)(resources.GetObject("btnclearcancel.Image")));
			this.btnclearcancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnclearcancel.Location = new System.Drawing.Point(260, 244);
			this.btnclearcancel.Name = "btnclearcancel";
			this.btnclearcancel.Size = new System.Drawing.Size(104, 43);
			this.btnclearcancel.TabIndex = 13;
			this.btnclearcancel.Text = "Clear";
			this.btnclearcancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnclearcancel.UseVisualStyleBackColor = true;
			this.btnclearcancel.Click += new System.EventHandler(this.btnclearcancel_Click);
			// 
			// btnokCancel
			// 
			this.btnokCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnokCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnokCancel.Image")));
			this.btnokCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnokCancel.Location = new System.Drawing.Point(155, 244);
			this.btnokCancel.Name = "btnokCancel";
			this.btnokCancel.Size = new System.Drawing.Size(104, 43);
			this.btnokCancel.TabIndex = 12;
			this.btnokCancel.Text = "Save";
			this.btnokCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnokCancel.UseVisualStyleBackColor = true;
			this.btnokCancel.Click += new System.EventHandler(this.btnokCancel_Click);
			// 
			// txtStewardCancel
			// 
			this.txtStewardCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStewardCancel.Location = new System.Drawing.Point(506, 55);
			this.txtStewardCancel.Name = "txtStewardCancel";
			this.txtStewardCancel.ReadOnly = true;
			this.txtStewardCancel.Size = new System.Drawing.Size(139, 25);
			this.txtStewardCancel.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(448, 55);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 17);
			this.label6.TabIndex = 10;
			this.label6.Text = "Steward";
			// 
			// txtTableCancel
			// 
			this.txtTableCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTableCancel.Location = new System.Drawing.Point(506, 17);
			this.txtTableCancel.Name = "txtTableCancel";
			this.txtTableCancel.ReadOnly = true;
			this.txtTableCancel.Size = new System.Drawing.Size(139, 25);
			this.txtTableCancel.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(448, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(39, 17);
			this.label5.TabIndex = 8;
			this.label5.Text = "Table";
			// 
			// txtReasonCancel
			// 
			this.txtReasonCancel.Location = new System.Drawing.Point(105, 137);
			this.txtReasonCancel.MaxLength = 50;
			this.txtReasonCancel.Name = "txtReasonCancel";
			this.txtReasonCancel.Size = new System.Drawing.Size(430, 25);
			this.txtReasonCancel.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(22, 139);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 17);
			this.label4.TabIndex = 6;
			this.label4.Text = "Reason";
			// 
			// txtBillAmountCancel
			// 
			this.txtBillAmountCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBillAmountCancel.Location = new System.Drawing.Point(105, 96);
			this.txtBillAmountCancel.Name = "txtBillAmountCancel";
			this.txtBillAmountCancel.ReadOnly = true;
			this.txtBillAmountCancel.Size = new System.Drawing.Size(170, 25);
			this.txtBillAmountCancel.TabIndex = 5;
			this.txtBillAmountCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 98);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 17);
			this.label3.TabIndex = 4;
			this.label3.Text = "Bill Amount";
			// 
			// cboBillNoCancel
			// 
			this.cboBillNoCancel.FormattingEnabled = true;
			this.cboBillNoCancel.Location = new System.Drawing.Point(105, 52);
			this.cboBillNoCancel.Name = "cboBillNoCancel";
			this.cboBillNoCancel.Size = new System.Drawing.Size(170, 25);
			this.cboBillNoCancel.TabIndex = 3;
			this.cboBillNoCancel.SelectedIndexChanged += new System.EventHandler(this.cboBillNoCancel_SelectedIndexChanged);
			this.cboBillNoCancel.Enter += new System.EventHandler(this.cboBillNoCancel_Enter);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "Bill No";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "Date";
			// 
			// dtpdate
			// 
			this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpdate.Location = new System.Drawing.Point(105, 17);
			this.dtpdate.Name = "dtpdate";
			this.dtpdate.Size = new System.Drawing.Size(123, 25);
			this.dtpdate.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.btnundocancel);
			this.tabPage2.Controls.Add(this.btnundoclear);
			this.tabPage2.Controls.Add(this.btnundosave);
			this.tabPage2.Controls.Add(this.txtundosteward);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.txtundotable);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.txtCancelreason);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.txtcancelAmount);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.cboundoBillNo);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.dtpundo);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
			this.tabPage2.Size = new System.Drawing.Size(660, 428);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Undo Cancellation";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// btnundocancel
			// 
			this.btnundocancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnundocancel.Image = ((System.Drawing.Image)(resources.GetObject("btnundocancel.Image")));
			this.btnundocancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnundocancel.Location = new System.Drawing.Point(382, 208);
			this.btnundocancel.Name = "btnundocancel";
			this.btnundocancel.Size = new System.Drawing.Size(104, 43);
			this.btnundocancel.TabIndex = 29;
			this.btnundocancel.Text = "Close";
			this.btnundocancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnundocancel.UseVisualStyleBackColor = true;
			this.btnundocancel.Click += new System.EventHandler(this.btnundocancel_Click);
			// 
			// btnundoclear
			// 
			this.btnundoclear.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnundoclear.Image = ((System.Drawing.Image)(resources.GetObject("btnundoclear.Image")));
			this.btnundoclear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnundoclear.Location = new System.Drawing.Point(277, 208);
			this.btnundoclear.Name = "btnundoclear";
			this.btnundoclear.Size = new System.Drawing.Size(104, 43);
			this.btnundoclear.TabIndex = 28;
			this.btnundoclear.Text = "Clear";
			this.btnundoclear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnundoclear.UseVisualStyleBackColor = true;
			this.btnundoclear.Click += new System.EventHandler(this.btnundoclear_Click);
			// 
			// btnundosave
			// 
			this.btnundosave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnundosave.Image = ((System.Drawing.Image)(resources.GetObject("btnundosave.Image")));
			this.btnundosave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnundosave.Location = new System.Drawing.Point(172, 208);
			this.btnundosave.Name = "btnundosave";
			this.btnundosave.Size = new System.Drawing.Size(104, 43);
			this.btnundosave.TabIndex = 27;
			this.btnundosave.Text = "Save";
			this.btnundosave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnundosave.UseVisualStyleBackColor = true;
			this.btnundosave.Click += new System.EventHandler(this.btnundosave_Click);
			// 
			// txtundosteward
			// 
			this.txtundosteward.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtundosteward.Location = new System.Drawing.Point(496, 51);
			this.txtundosteward.Name = "txtundosteward";
			this.txtundosteward.ReadOnly = true;
			this.txtundosteward.Size = new System.Drawing.Size(139, 25);
			this.txtundosteward.TabIndex = 26;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(438, 51);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 17);
			this.label7.TabIndex = 25;
			this.label7.Text = "Steward";
			// 
			// txtundotable
			// 
			this.txtundotable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtundotable.Location = new System.Drawing.Point(496, 13);
			this.txtundotable.Name = "txtundotable";
			this.txtundotable.ReadOnly = true;
			this.txtundotable.Size = new System.Drawing.Size(139, 25);
			this.txtundotable.TabIndex = 24;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(438, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(39, 17);
			this.label8.TabIndex = 23;
			this.label8.Text = "Table";
			// 
			// txtCancelreason
			// 
			this.txtCancelreason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCancelreason.Location = new System.Drawing.Point(95, 133);
			this.txtCancelreason.MaxLength = 50;
			this.txtCancelreason.Name = "txtCancelreason";
			this.txtCancelreason.Size = new System.Drawing.Size(430, 25);
			this.txtCancelreason.TabIndex = 22;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 135);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(51, 17);
			this.label9.TabIndex = 21;
			this.label9.Text = "Reason";
			// 
			// txtcancelAmount
			// 
			this.txtcancelAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtcancelAmount.Location = new System.Drawing.Point(95, 92);
			this.txtcancelAmount.Name = "txtcancelAmount";
			this.txtcancelAmount.ReadOnly = true;
			this.txtcancelAmount.Size = new System.Drawing.Size(170, 25);
			this.txtcancelAmount.TabIndex = 20;
			this.txtcancelAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 94);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(73, 17);
			this.label10.TabIndex = 19;
			this.label10.Text = "Bill Amount";
			// 
			// cboundoBillNo
			// 
			this.cboundoBillNo.FormattingEnabled = true;
			this.cboundoBillNo.Location = new System.Drawing.Point(95, 48);
			this.cboundoBillNo.Name = "cboundoBillNo";
			this.cboundoBillNo.Size = new System.Drawing.Size(170, 25);
			this.cboundoBillNo.TabIndex = 18;
			this.cboundoBillNo.SelectedIndexChanged += new System.EventHandler(this.cboundoBillNo_SelectedIndexChanged);
			this.cboundoBillNo.Enter += new System.EventHandler(this.cboundoBillNo_Enter);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 51);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(46, 17);
			this.label11.TabIndex = 17;
			this.label11.Text = "Bill No";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(35, 17);
			this.label12.TabIndex = 16;
			this.label12.Text = "Date";
			// 
			// dtpundo
			// 
			this.dtpundo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpundo.Location = new System.Drawing.Point(95, 13);
			this.dtpundo.Name = "dtpundo";
			this.dtpundo.Size = new System.Drawing.Size(123, 25);
			this.dtpundo.TabIndex = 15;
			// 
			// frmFoodBillCancel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(682, 475);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmFoodBillCancel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Food Bill Cancel / Undo Cancel";
			this.Load += new System.EventHandler(this.frmFoodBillCancel_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
