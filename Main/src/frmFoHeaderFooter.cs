/*
 * Bill Header/Footer of the front-office configuration (frmConfig, Front Office tab). The text
 * is kept in FO_Config.Bill_Header and Bill_Footer, which every checkout bill layout of
 * billprint prints above and below the bill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmFoHeaderFooter : Form
    {
        public frmFoHeaderFooter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK button takes the shared theme gradient and text colour from objmain. The close
        /// button gets a fixed red gradient with white text.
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

        private void frmFoHeaderFooter_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                // Every FO_Config row is read, and each pass of the loop overwrites both boxes.
                // With two rows the second row's text is shown, and with no rows both boxes stay
                // empty.
                DataSet ds = globalclass.GetDataset("select Bill_Header,Bill_Footer from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtheader.Text = dr["Bill_Header"].ToString();
                    txtfooter.Text = dr["Bill_Footer"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints the same top-to-bottom objmain gradient as frmEditorConfig, and skips any paint
        /// that throws.
        /// </summary>
        private void frmFoHeaderFooter_Paint(object sender, PaintEventArgs e)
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
                // The update has no WHERE clause, so every FO_Config row receives the same header
                // and footer. The command is run on globalclass.conn as it stands and is not
                // opened here, so that connection must already be open.
                SqlCommand cmd = new SqlCommand("update FO_Config set Bill_Header=@header,Bill_Footer=@footer", globalclass.conn);
                // Parameters carry the text as it is typed, quotes and line breaks included. The
                // boxes' MaxLength of 500 limits typed entry only.
                cmd.Parameters.AddWithValue("@header", txtheader.Text);
                cmd.Parameters.AddWithValue("@footer", txtfooter.Text);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Data Saved", "Done");
                // The form closes only after a successful save. On an exception the message is
                // shown and the typed text stays in place, so the user can try again.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Closes without writing anything, so any edits made since load are dropped.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
