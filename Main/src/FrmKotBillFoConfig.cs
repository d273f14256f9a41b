/*
 * Food Bill Config of the front-office configuration (frmConfig, Front Office tab): whether food
 * billing is used (FO_Config.Food_Billing shows its menus), the food bill's Header and Footer, its
 * layout FBill_Format (1 to 29) and the lines fed after it FBill_LF, read by FoodBillPrint, and
 * the KOT layout FKit_Format (1 to 14) and FKit_LF, read by OrderPrint.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class FrmKotBillFoConfig : Form
    {
        public FrmKotBillFoConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints each button's background as a vertical gradient bitmap the size the button has at
        /// that moment. OK takes its colours from objmain, and Close always runs from red to dark
        /// red with white text. It is called once, from Load.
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
        /// Copies FO_Config into the controls. Every row is visited in turn, so with several rows
        /// the last one wins, and with none the controls keep their designer defaults. Any failure
        /// is shown in a message box and the form stays open.
        /// </summary>
        private void FrmKotBillFoConfig_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                DataSet ds = globalclass.GetDataset("select Food_Billing,Header,Footer,FBill_Format,FBill_LF,FKit_Format,FKit_LF from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A null column reads back as "" through ToString, so the check box is left as
                    // it is instead of passing DBNull to Convert.ToBoolean, which would throw.
                    if (dr["Food_Billing"].ToString() != "")
                        chkfoodbilling.Checked = Convert.ToBoolean(dr["Food_Billing"]);
                    txtheader.Text = dr["Header"].ToString();
                    txtfooter.Text = dr["Footer"].ToString();
                    cbobillformat.Text = dr["FBill_Format"].ToString();
                    txtbilllf.Text = dr["FBill_LF"].ToString();
                    cbokotformat.Text = dr["FKit_Format"].ToString();
                    txtkotlf.Text = dr["FKit_LF"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the client area with a 90-degree gradient from objmain.FormBackColor1 to
        /// FormBackColor2. Errors are swallowed, because an empty client rectangle makes the
        /// LinearGradientBrush constructor throw during painting.
        /// </summary>
        private void FrmKotBillFoConfig_Paint(object sender, PaintEventArgs e)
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
        /// Checks the inputs, then writes every setting with one parameterized update and closes
        /// the form. If any check fails, or the update throws, nothing is closed and the user can
        /// correct the values.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The print classes convert these columns with Convert.ToInt32, so a blank format
                // is saved as 1 and a blank line feed as 0.
                if (cbobillformat.Text == "")
                    cbobillformat.Text = "1";
                if (cbokotformat.Text == "")
                    cbokotformat.Text = "1";
                // A blank line feed keeps these zeros. Otherwise the trimmed text must parse as an
                // integer. With MaxLength 2 that allows values from -9 to 99; "3" gives 3, while
                // "a" shows the message, moves focus to that box and returns without saving.
                int billlf = 0;
                int kotlf = 0;
                if (txtbilllf.Text.Trim() != "" && !int.TryParse(txtbilllf.Text.Trim(), out billlf))
                {
                    MessageBox.Show("Invalid Line Feed", "Line Feed");
                    txtbilllf.Focus();
                    return;
                }
                if (txtkotlf.Text.Trim() != "" && !int.TryParse(txtkotlf.Text.Trim(), out kotlf))
                {
                    MessageBox.Show("Invalid Line Feed", "Line Feed");
                    txtkotlf.Focus();
                    return;
                }
                // The update has no WHERE clause, so it sets every FO_Config row, matching Load,
                // which treats the table as one configuration. The command does not open
                // globalclass.conn, so that connection must already be open for ExecuteNonQuery to
                // work.
                SqlCommand cmd = new SqlCommand("update FO_Config set Food_Billing=@foodbilling,Header=@header,Footer=@footer,FBill_Format=@billformat,FBill_LF=@billlf,FKit_Format=@kotformat,FKit_LF=@kotlf", globalclass.conn);
                cmd.Parameters.AddWithValue("@foodbilling", chkfoodbilling.Checked);
                cmd.Parameters.AddWithValue("@header", txtheader.Text);
                cmd.Parameters.AddWithValue("@footer", txtfooter.Text);
                // Both combo boxes are drop-down lists filled with digit strings, and a blank was
                // replaced with "1" above, so these conversions get whole numbers.
                cmd.Parameters.AddWithValue("@billformat", Convert.ToInt32(cbobillformat.Text));
                cmd.Parameters.AddWithValue("@billlf", billlf);
                cmd.Parameters.AddWithValue("@kotformat", Convert.ToInt32(cbokotformat.Text));
                cmd.Parameters.AddWithValue("@kotlf", kotlf);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Data Saved", "Done");
                // The form closes only after the update has succeeded.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Closes the form without saving, so any edits made since Load are discarded.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
