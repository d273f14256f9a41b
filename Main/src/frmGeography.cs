/*
 * Geography master (POS_GEOGRAPHY), opened through objmain.showGeography from Master > Misc.
 * Master > Geography Master. One row is a nationality (Flag N), country (C), state (S) or city
 * (T); its name goes in the column of its kind. A city keeps its state's ID in State, so check-in
 * can list the cities of a state; a state keeps its GST state code in Nationality, which bills
 * print.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmGeography : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        private static readonly string[] cboTypeCodes = { "N", "C", "S", "T" };
        private static readonly string[] cboStatusCodes = { "A", "I" };

        public frmGeography()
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

        private void frmGeography_Load(object sender, EventArgs e)
        {
            try
            {
                bindcboState();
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

        private void frmGeography_Paint(object sender, PaintEventArgs e)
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

        private void frmGeography_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboState()
        {
            DataTable dt = GetTable("select ID,State from POS_GEOGRAPHY where Flag='S' order by State");
            cboState.DataSource = dt;
            cboState.DisplayMember = "State";
            cboState.ValueMember = "ID";
            cboState.SelectedIndex = -1;
        }

        private void bindgrid()
        {
            DataTable dt = GetTable("select ID as [Code],case Flag when 'N' then 'Nationality' when 'C' then 'Country' when 'S' then 'State' when 'T' then 'City' end as [Type],case Flag when 'N' then Nationality when 'C' then Country when 'S' then State else City end as [Name],case status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_GEOGRAPHY order by Flag,ID");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboType.SelectedIndex == -1)
                {
                    MessageBox.Show("Type Can't be Blank", "Type");
                    cboType.Focus();
                    return;
                }
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Name Can't be Blank", "Name");
                    txtName.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same name may not be entered twice for one type.
                DataTable dtdup = GetTable("select ID from POS_GEOGRAPHY where Flag=@flag and " + NameColumn() + "=@name", new SqlParameter("@flag", cboTypeCodes[cboType.SelectedIndex]), new SqlParameter("@name", txtName.Text.Trim()));
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Name Already Exists", "Name");
                        txtName.Focus();
                        return;
                    }
                }
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@flag", cboType.SelectedIndex == -1 ? "" : cboTypeCodes[cboType.SelectedIndex]),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@id", strid) };
                if (strid == "")
                {
                    Execute("insert into POS_GEOGRAPHY(Flag,status) values(@flag,@status)", prms);
                }
                else
                {
                    Execute("update POS_GEOGRAPHY set Flag=@flag,status=@status where ID=@id", prms);
                }
                // The name goes in the column of its kind; a city also keeps its state, a state its GST code.
                string id = strid;
                if (id == "") id = GetTable("select max(ID) from POS_GEOGRAPHY").Rows[0][0].ToString();
                string flag = cboTypeCodes[cboType.SelectedIndex];
                string name = txtName.Text.Trim();
                Execute("update POS_GEOGRAPHY set City=@city,State=@state,Country=@country,Nationality=@nationality where ID=@id",
                    new SqlParameter("@city", flag == "T" ? name : ""),
                    new SqlParameter("@state", flag == "S" ? name : flag == "T" && cboState.SelectedIndex != -1 ? cboState.SelectedValue.ToString() : ""),
                    new SqlParameter("@country", flag == "C" ? name : ""),
                    new SqlParameter("@nationality", flag == "N" ? name : flag == "S" ? txtStateCode.Text.Trim() : ""),
                    new SqlParameter("@id", id));
                bindcboState();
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
            cboType.SelectedIndex = -1;
            txtName.Text = "";
            cboState.SelectedIndex = -1;
            txtStateCode.Text = "";
            cboStatus.SelectedIndex = -1;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            DataTable dt = GetTable("select * from POS_GEOGRAPHY where ID=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                cboType.SelectedIndex = Array.IndexOf(cboTypeCodes, dr["Flag"].ToString());
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["status"].ToString());
                txtName.Text = dr[NameColumn()].ToString();
                if (dr["Flag"].ToString() == "T") SetCombo(cboState, dr["State"].ToString());
                if (dr["Flag"].ToString() == "S") txtStateCode.Text = dr["Nationality"].ToString();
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

        // The column that holds the name of the chosen type.
        private string NameColumn()
        {
            string[] cols = { "Nationality", "Country", "State", "City" };
            return cboType.SelectedIndex == -1 ? "Nationality" : cols[cboType.SelectedIndex];
        }
    }
}
