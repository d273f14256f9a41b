/*
 * Password prompt before the WhatsApp settings of the configuration (frmConfig). The logged-in
 * user has to type his own password again (POS_Emp_Mst.Password, kept encrypted); only then
 * globalclass.IsPasswordok is set and frmConfig opens the settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frminput : Form
    {
        public frminput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints OK in objmain's button gradient and fore colour and Close red to dark red. Each
        /// bitmap is made once at the button's current size.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(btnok.Width, btnok.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, objmain.ButtonBackColor1, objmain.ButtonBackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            btnok.BackgroundImage = MyBitmap;
            btnok.ForeColor = objmain.ButtonForeColor;

            Bitmap MyBitmap2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            btnclose.BackgroundImage = MyBitmap2;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Clearing here means each new frminput starts with an empty box.
        /// </summary>
        private void frminput_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                txtpassword.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frminput_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the stored password of the user GetUID returns, passes it through
        /// Decrypt_Password, and compares the result with the typed text using string ==, which is
        /// ordinal and case-sensitive.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh objmain is made because GetUID and Decrypt_Password are called on an
                // instance.
                objmain objm = new objmain();
                // Null here means no row came back, which keeps that case apart from a row whose
                // password is empty.
                string stored = null;
                SqlCommand cmd = new SqlCommand("select Password from POS_Emp_Mst where UserID=@uid", globalclass.conn);
                cmd.Parameters.AddWithValue("@uid", objm.GetUID());
                // The reader runs on the shared connection and is disposed straight after the
                // single Read, before any other command can use that connection.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    stored = dr["Password"].ToString();
                dr.Dispose();
                cmd.Dispose();
                // An unknown user fails without calling Decrypt_Password. A NULL Password reads as
                // an empty string and is still decrypted and compared.
                if (stored != null && objm.Decrypt_Password(stored) == txtpassword.Text)
                {
                    // Only this branch sets the flag, and this form never sets it back to false.
                    globalclass.IsPasswordok = true;
                    this.Close();
                }
                else
                {
                    // The prompt stays open for another try; Close leaves the flag false.
                    MessageBox.Show("Wrong Password", "Password");
                    // Enter also reaches this path, since the designer makes btnok the
                    // AcceptButton, so a wrong entry can be retyped at once.
                    txtpassword.Text = "";
                    txtpassword.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed query, lands here with the flag unchanged and
                // the prompt still open.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
