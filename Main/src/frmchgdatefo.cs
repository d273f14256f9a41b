/*
 * "Edit" beside the application date on the front-office configuration (frmConfig, Front Office
 * tab): sets FO_Config.App_Date, the working date every front-office entry is dated with. The
 * day end (frmchangedate) moves it on by itself; this only corrects it. The main window shows
 * the new date from the next log-in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmchgdatefo : Form
    {
        public frmchgdatefo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints OK in objmain's button gradient and fore colour and Close red to dark red with
        /// white text. Each bitmap is sized once to its button.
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
        /// ColorButton runs first inside the try, so a failure there skips the date read. The
        /// picker then keeps its initial value, which for a DateTimePicker is the current date and
        /// time at its creation.
        /// </summary>
        private void frmchgdatefo_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                DataSet ds = globalclass.GetDataset("select App_Date from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL App_Date reads as an empty string and is skipped, because
                    // Convert.ToDateTime on DBNull throws. A date outside the picker's MinDate to
                    // MaxDate range throws on assignment and is reported by the catch below. With
                    // several rows, the last non-empty date wins.
                    if (dr["App_Date"].ToString() != "")
                        dtpdate.Value = Convert.ToDateTime(dr["App_Date"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmchgdatefo_Paint(object sender, PaintEventArgs e)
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
                // The update has no WHERE, so every FO_Config row gets the picked date.
                SqlCommand cmd = new SqlCommand("update FO_Config set App_Date=@appdate", globalclass.conn);
                // Only the date part is sent, as text, and the time of day the picker carries is
                // dropped. In a custom format, '/' stands for the current culture's date
                // separator, so the text follows that culture before SQL Server converts it to the
                // column's type.
                cmd.Parameters.AddWithValue("@appdate", dtpdate.Value.ToString("yyyy/MM/dd"));
                cmd.ExecuteNonQuery();
                MessageBox.Show("Data Saved", "Done");
                // The dialog closes only after the update succeeds. On error it stays open with
                // the picked date.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
