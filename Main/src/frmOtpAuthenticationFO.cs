/*
 * Whatsapp Detail of the front-office configuration (frmConfig, Front Office tab), opened after
 * frminput. FO_Config.Otp_Auth turns the messages on; Otp_Mobile holds the numbers the day end
 * sends its summary to and Otp_Operation the operations that message the guest (part 0: check
 * in); both are kept encrypted with objmain.Encrypt_Password and read back with
 * Decrypt_Password. FO_Mobile is the hotel's own number put in the check-in message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmOtpAuthenticationFO : Form
    {
        /// <summary>
        /// Designer-built controls are created here; the settings are not read until Load runs.
        /// </summary>
        public frmOtpAuthenticationFO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one gradient bitmap per button, sized from the button at call time: Save uses the
        /// theme colours from objmain, Close a fixed red to dark red. A later resize of a button
        /// does not redraw its image.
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
        /// Reads every FO_Config row into the controls. With several rows the last one wins; with
        /// none the controls keep their designer defaults.
        /// </summary>
        private void frmOtpAuthenticationFO_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                objmain objm = new objmain();
                DataSet ds = globalclass.GetDataset("select Otp_Auth,Otp_Mobile,Otp_Operation,FO_Mobile from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL Otp_Auth reads as "", and this check keeps it away from
                    // Convert.ToBoolean, so the box is left unchanged.
                    if (dr["Otp_Auth"].ToString() != "")
                        chkotpauth.Checked = Convert.ToBoolean(dr["Otp_Auth"]);
                    txtmobile.Text = objm.Decrypt_Password(dr["Otp_Mobile"].ToString());
                    // The operations are '#'-separated flags and index 0 is check-in. Split always
                    // returns at least one element, so op[0] exists: for example "1#0" ticks the
                    // box, and "" leaves it clear.
                    string[] op = objm.Decrypt_Password(dr["Otp_Operation"].ToString()).Split('#');
                    chkcheckin.Checked = op[0] == "1";
                    // FO_Mobile is read as plain text, matching how btnok_Click stores it.
                    txtfomobile.Text = dr["FO_Mobile"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in decryption or conversion, leaves the form open with
                // whatever was filled before it.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the client area with a vertical (90°) gradient. Errors are swallowed so a failed
        /// paint, such as an empty client area when minimized, never throws.
        /// </summary>
        private void frmOtpAuthenticationFO_Paint(object sender, PaintEventArgs e)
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

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                objmain objm = new objmain();
                // Numbers are kept as typed, without spaces, separated by commas.
                string mobile = txtmobile.Text.Replace(" ", "").Replace("\r", "").Replace("\n", "").Trim(',');
                // mobile is the normalised list: for example " 98765 43210,\r\n12345," becomes
                // "9876543210,12345". Only the leading and trailing commas go, so ",," inside
                // stays. An empty list is refused only while messages are on.
                if (chkotpauth.Checked && mobile == "")
                {
                    MessageBox.Show("Mobile No. Can't be Blank", "Mobile No.");
                    txtmobile.Focus();
                    return;
                }
                // With no WHERE clause this writes every FO_Config row, mirroring Load. It inserts
                // nothing, so an empty table stays empty.
                SqlCommand cmd = new SqlCommand("update FO_Config set Otp_Auth=@otpauth,Otp_Mobile=@otpmobile,Otp_Operation=@otpoperation,FO_Mobile=@fomobile", globalclass.conn);
                cmd.Parameters.AddWithValue("@otpauth", chkotpauth.Checked);
                cmd.Parameters.AddWithValue("@otpmobile", objm.Encrypt_Password(mobile));
                // Only part 0 is written, as "1" or "0", so any later '#' parts read at load are
                // not kept.
                cmd.Parameters.AddWithValue("@otpoperation", objm.Encrypt_Password(chkcheckin.Checked ? "1" : "0"));
                // The hotel's number is stored trimmed and unencrypted, unlike the two fields
                // above.
                cmd.Parameters.AddWithValue("@fomobile", txtfomobile.Text.Trim());
                cmd.ExecuteNonQuery();
                MessageBox.Show("Data Saved", "Done");
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the user's entries intact.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
