/*
 * Payment mode master (POS_SETTLEMENT_MST), opened through objmain.showSettlementMaster from
 * Master > Misc. Master > Payment Mode Master. The type decides how receipts and bill settlements
 * treat a mode: C cash (counted as cash by the night audit), R card or other, B credit to the
 * company chosen here, A a buyer's account, S post to a guest's room.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmSettlementMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        private static readonly string[] cboTypeCodes = { "C", "R", "B", "A", "S" };
        private static readonly string[] cboStatusCodes = { "A", "I" };

        public frmSettlementMaster()
        {
            InitializeComponent();
        }

        private static DataTable GetTable(string sql, params SqlParameter[] prms)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, globalclass.conn);
            adp.SelectCommand.Parameters.AddRange(prms);
            DataTable dt = new DataTable("tbl");
            adp.Fill(dt);
            return dt;
        }

        private static void Execute(string sql, params SqlParameter[] prms)
        {
            SqlCommand cmd = new SqlCommand(sql, globalclass.conn);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
        }

        // Picks the item whose value is value, or none.
        private static void SetCombo(ComboBox cbo, string value)
        {
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                DataRowView rv = cbo.Items[i] as DataRowView;
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, objmain.ButtonBackColor1, objmain.ButtonBackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = objmain.ButtonForeColor;
            }

            Bitmap MyBitmap2 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            cmdClose.BackgroundImage = MyBitmap2;
            cmdClose.ForeColor = Color.White;
        }

        private void frmSettlementMaster_Load(object sender, EventArgs e)
        {
            try
            {
                bindcboCompany();
                bindgrid();
                ColorButton();
                this.cmdNew_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSettlementMaster_Paint(object sender, PaintEventArgs e)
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

        private void frmSettlementMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboCompany()
        {
            DataTable dt = GetTable("select ID,Name from FO_Company_Master where Status='A' order by Name");
            cboCompany.DataSource = dt;
            cboCompany.DisplayMember = "Name";
            cboCompany.ValueMember = "ID";
            cboCompany.SelectedIndex = -1;
        }

        private void bindgrid()
        {
            DataTable dt = GetTable("select ID as [Code],SETT_DESC as [Payment Mode],SETT_TYP as [Type],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_SETTLEMENT_MST order by ID");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDesc.Text.Trim() == "")
                {
                    MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
                    txtDesc.Focus();
                    return;
                }
                if (cboType.SelectedIndex == -1)
                {
                    MessageBox.Show("Type Can't be Blank", "Type");
                    cboType.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same payment mode may not be entered twice.
                DataTable dtdup = GetTable("select ID from POS_SETTLEMENT_MST where SETT_DESC=@val", new SqlParameter("@val", txtDesc.Text.Trim()));
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Payment Mode Already Exists", "Payment Mode");
                        txtDesc.Focus();
                        return;
                    }
                }
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@sett_desc", txtDesc.Text.Trim()),
                    new SqlParameter("@sett_typ", cboType.SelectedIndex == -1 ? "" : cboTypeCodes[cboType.SelectedIndex]),
                    new SqlParameter("@compid", cboCompany.SelectedIndex == -1 ? (object)0 : cboCompany.SelectedValue),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@id", strid) };
                if (strid == "")
                {
                    Execute("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,COMPID,Status) values(@sett_desc,@sett_typ,@compid,@status)", prms);
                }
                else
                {
                    Execute("update POS_SETTLEMENT_MST set SETT_DESC=@sett_desc,SETT_TYP=@sett_typ,COMPID=@compid,Status=@status where ID=@id", prms);
                }
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            strid = "";
            txtDesc.Text = "";
            cboType.SelectedIndex = -1;
            cboCompany.SelectedIndex = -1;
            cboStatus.SelectedIndex = -1;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            DataTable dt = GetTable("select * from POS_SETTLEMENT_MST where ID=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                txtDesc.Text = dr["SETT_DESC"].ToString();
                cboType.SelectedIndex = Array.IndexOf(cboTypeCodes, dr["SETT_TYP"].ToString());
                SetCombo(cboCompany, dr["COMPID"].ToString());
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["Status"].ToString());
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
