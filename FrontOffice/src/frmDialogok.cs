/*
 * Shows a borderless dialog whose OK button closes it; the caption and message labels are public
 * fields. On Load, ColorButton paints a vertical theme gradient into one bitmap and uses it as the
 * background of every button. Each time the form paints, it is filled with the theme's form
 * gradient. The form, caption and button Paint handlers then draw raised ControlDarkDark borders
 * over their own surfaces.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace FrontOffice
{
	public partial class frmDialogok : Form
	{
		public frmDialogok()
		{
			InitializeComponent();
		}

		private void btnshow_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmmsgok_Paint(object sender, PaintEventArgs e)
		{
			// If the theme colours or the brush fail, the error is ignored and the background
			// stays as already painted, but the border below is still drawn.
			try
			{
				// At 90 degrees the gradient runs from FormBackColor1 at the top to FormBackColor2
				// at the bottom.
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
				{
					e.Graphics.FillRectangle(brush, ClientRectangle);
				}
			}
			catch
			{
			}
			// Drawn after the fill so the 10-pixel frame stays on top of the gradient.
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
		}

		private void ColorButton()
		{
			// Sized to btnshow only, yet shared by every Button placed directly on the form.
			Bitmap bitmap = new Bitmap(btnshow.Width, btnshow.Height);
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

		private void frmmsgok_Load(object sender, EventArgs e)
		{
			// Runs once, after InitializeComponent has set btnshow's size.
			ColorButton();
		}

		private void lblcaption_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, lblcaption.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
		}

		private void btnshow_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, btnshow.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
		}
	}
}
