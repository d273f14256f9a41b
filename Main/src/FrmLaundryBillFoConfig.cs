/*
 * Laundry Bill Config of the front-office configuration (frmConfig, Front Office tab): whether
 * laundry billing is used (FO_Config.Laundry_Billing shows its menus) and the laundry bill layout
 * LBill_Format (1 to 29) that BillPrintLD prints.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class FrmLaundryBillFoConfig : Form
    {
        public FrmLaundryBillFoConfig()
        {
            InitializeComponent();
        }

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

        private void FrmLaundryBillFoConfig_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                DataSet ds = globalclass.GetDataset("select Laundry_Billing,LBill_Format from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["Laundry_Billing"].ToString() != "")
                        chklaundrybilling.Checked = Convert.ToBoolean(dr["Laundry_Billing"]);
                    cbobillformat.Text = dr["LBill_Format"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void FrmLaundryBillFoConfig_Paint(object sender, PaintEventArgs e)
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
                // BillPrintLD converts the format with Convert.ToInt32, so a blank one is saved as 1.
                if (cbobillformat.Text == "")
                    cbobillformat.Text = "1";
                SqlCommand cmd = new SqlCommand("update FO_Config set Laundry_Billing=@laundrybilling,LBill_Format=@billformat", globalclass.conn);
                cmd.Parameters.AddWithValue("@laundrybilling", chklaundrybilling.Checked);
                cmd.Parameters.AddWithValue("@billformat", Convert.ToInt32(cbobillformat.Text));
                cmd.ExecuteNonQuery();
                MessageBox.Show("Data Saved", "Done");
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
