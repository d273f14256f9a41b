/*
 * Editor Config, opened from the Front Office tab of the configuration (frmConfig). Nothing in the
 * program reads an editor setting, so the window has nothing to keep: it only shows its title
 * and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    public partial class frmEditorConfig : Form
    {
        /// <summary>
        /// Builds the form from the designer layout, which wires Load to colour the close button
        /// and Paint to draw the background gradient.
        /// </summary>
        public frmEditorConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws a vertical red-to-dark-red gradient into a bitmap sized from the button's current
        /// size and sets it as the button's background, with white text over it.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            // The bitmap is left undisposed, unlike the Graphics and brush above, because the
            // button goes on drawing it after this method returns.
            btnclose.BackgroundImage = MyBitmap2;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Any error while colouring the button is shown in a message box, and the form still
        /// opens.
        /// </summary>
        private void frmEditorConfig_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmEditorConfig_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from FormBackColor1 at the top to
                // FormBackColor2 at the bottom. An empty client rectangle, as when the form is
                // minimized, makes the brush constructor throw, and the empty catch skips that
                // paint.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
