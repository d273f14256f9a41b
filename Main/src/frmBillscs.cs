/*
 * "..." beside the application date on the front-office configuration (frmConfig, Front Office
 * tab): lists the checkout bills (FO_Bill_Mst) dated the application date, to look at only.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    public partial class frmBillscs : Form
    {
        public frmBillscs()
        {
            InitializeComponent();
        }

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
            btnclose.BackgroundImage = MyBitmap2;
            btnclose.ForeColor = Color.White;
        }

        private void frmBillscs_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                DataSet ds = globalclass.GetDataset("select Bill_No as [Bill No],Reg_No as [Reg No],Total,case Status when 'B' then 'Billed' when 'P' then 'Paid' when 'C' then 'Cancelled' else Status end as Status from FO_Bill_Mst where DT=(select top 1 App_Date from FO_Config) order by Bill_No", "tbl");
                grd.AutoGenerateColumns = true;
                grd.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmBillscs_Paint(object sender, PaintEventArgs e)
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

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
