#pragma warning disable 612
#pragma warning disable 618
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FrontOffice;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;

namespace FrontOffice.FDReport
{
	public partial class frmTaxCollectionReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton optDetail;
		private System.Windows.Forms.RadioButton optSummary;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton catdetail;
		private System.Windows.Forms.RadioButton optcatsummary;
		private System.Windows.Forms.RadioButton optwscharge;
		private System.Windows.Forms.CheckBox chkexcel;
		private System.Windows.Forms.RadioButton optSummaryWithNew;
		private System.Windows.Forms.RadioButton optsummarypayment;
		private System.Windows.Forms.RadioButton optOnlyTaxable;
		private System.Windows.Forms.RadioButton optTaxWiseSale;
		private System.Windows.Forms.RadioButton optTaxWiseSaleTip;
		private System.ComponentModel.IContainer components = null;

		public frmTaxCollectionReport()
		{
			InitializeComponent();
		}

		#region "Fill Color"
		private void ColorButton()
		{
			// Both gradient bitmaps take btnClose's size.
			System.Drawing.Bitmap objbitmap1 = new Bitmap(btnClose.Width, btnClose.Height);
			using (System.Drawing.Graphics objgraphic = System.Drawing.Graphics.FromImage(objbitmap1))
			{
				System.Drawing.Rectangle objrec = new System.Drawing.Rectangle(0, 0, objbitmap1.Width, objbitmap1.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(objrec, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					objgraphic.FillRectangle(br, objrec);
				}
			}
			this.btnOK.BackgroundImage = objbitmap1;
			this.btnOK.ForeColor = global.objmain.Get_btnForecolor();

			System.Drawing.Bitmap objbitmap2 = new Bitmap(btnClose.Width, btnClose.Height);
			using (System.Drawing.Graphics objgraphic = System.Drawing.Graphics.FromImage(objbitmap2))
			{
				System.Drawing.Rectangle objrec = new System.Drawing.Rectangle(0, 0, objbitmap2.Width, objbitmap2.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(objrec, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					objgraphic.FillRectangle(br, objrec);
				}
			}

			this.btnClose.BackgroundImage = objbitmap2;
			this.btnClose.ForeColor = System.Drawing.Color.White;
		}
		#endregion

		#region "Form Load"
		private void frmTaxCollectionReport_Load(System.Object sender, System.EventArgs e)
		{
			global.setFormLabel(this);
			// Start date is day 1 of the system date's month. For example, a system date in March
			// builds "01/3/" plus the year. The string is parsed with the current culture's date
			// order.
			dateTimePicker1.Value = Convert.ToDateTime("01/" + Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month.ToString() + "/" + Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year.ToString());
			// The end date is the application's system date, not the machine clock.
			dateTimePicker2.Value = global.objmain.Get_SYSDATE();
			ColorButton();
		}
		#endregion

		private void frmTaxCollectionReport_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// The brush constructor throws for an empty client rectangle, such as when the
				// form is minimised. The catch skips only the fill, so the border below is still
				// drawn.
				using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f)) { e.Graphics.FillRectangle(brush, ClientRectangle); }
			}
			catch (Exception ex) { }
			System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 10, System.Windows.Forms.ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, System.Windows.Forms.ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, System.Windows.Forms.ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, System.Windows.Forms.ButtonBorderStyle.Outset);
		}

		#region "Close Form"
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		/// <summary>
		/// Returns the tax name for a code. An empty code, a code with no row, a closed connection
		/// or any query failure all give "" rather than an exception.
		/// </summary>
		private string findtaxname(string taxcode)
		{
			try
			{
				if (taxcode != "")
				{
					SqlCommand cmd = new SqlCommand();
					cmd.CommandText = "Select TaxNAme from POS_TAXCODE where ID=@ID";
					// A null code is not caught by the empty check; it is sent as SQL NULL, which
					// "ID=@ID" never matches, so the result is "".
					cmd.Parameters.AddWithValue("@ID", (object)taxcode ?? DBNull.Value);
					cmd.Connection = global.conn;
					// ExecuteScalar returns null when no row matches, so ToString throws and the
					// catch turns that into "".
					string strdata = cmd.ExecuteScalar().ToString();
					return strdata;
				}
				else
				{
					return "";
				}
			}
			catch (Exception ex)
			{
				return "";
			}
		}

	}

}
