/*
 * Preview of a bill or kitchen ticket. The print classes (OrderPrint, FoodBillPrint, BillPrintLD)
 * leave the ticket text in global.objmain.Set_ReturnValue when ShowFlag is set and then open this
 * form modally; on Load it reads that text once and shows it read-only in a monospaced box, so the
 * padded columns line up as on the 42-column printer. Printer control characters (ESC/POS codes
 * such as ESC ! n, GS V m) are shown by their ASCII names in angle brackets. Close ends the preview;
 * the form is painted with the theme gradient like the other dialogs.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace FrontOffice
{
	public partial class frmShowBill : Form
	{
		public frmShowBill()
		{
			InitializeComponent();
		}

		private void frmShowBill_Load(object sender, EventArgs e)
		{
			// Get_ReturnValue empties the shared slot, so the text is read only here.
			txtBill.Text = PreviewText(@global.objmain.Get_ReturnValue());
			txtBill.SelectionStart = 0;
			txtBill.SelectionLength = 0;
			try
			{
				ColorButton();
			}
			catch
			{
			}
		}

		// ASCII names of the control characters 0-31.
		private static readonly string[] ControlNames = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US" };

		/// <summary>
		/// Turns ticket text into what the box shows: line feeds become line breaks, and every
		/// other control character (ESC, GS, the byte arguments of printer commands) is written
		/// as its ASCII name in angle brackets, for example ESC ! 16 as "&lt;ESC&gt;!&lt;DLE&gt;".
		/// Tabs stay as they are.
		/// </summary>
		internal static string PreviewText(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return "";
			}
			StringBuilder sb = new StringBuilder(text.Length + 64);
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
				{
					continue;
				}
				if (c == '\n' || c == '\r')
				{
					sb.Append("\r\n");
				}
				else if (c == '\t')
				{
					sb.Append(c);
				}
				else if (c < ' ')
				{
					sb.Append('<').Append(ControlNames[c]).Append('>');
				}
				else if (c == (char)127)
				{
					sb.Append("<DEL>");
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmShowBill_Paint(object sender, PaintEventArgs e)
		{
			// If the theme colours or the brush fail, the background stays as already painted.
			try
			{
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
				{
					e.Graphics.FillRectangle(brush, ClientRectangle);
				}
			}
			catch
			{
			}
		}

		private void ColorButton()
		{
			Bitmap bitmap = new Bitmap(btnClose.Width, btnClose.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					graphics.FillRectangle(brush, rect);
				}
			}

			foreach (Button item in Controls.OfType<Button>())
			{
				item.BackgroundImage = bitmap;
				item.ForeColor = @global.objmain.Get_btnForecolor();
			}
		}

		private void btnClose_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, btnClose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
		}
	}
}
