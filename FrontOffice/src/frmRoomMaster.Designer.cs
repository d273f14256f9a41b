using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FrontOffice.Report;

namespace FrontOffice
{
    public class frmRoomMaster : Form
    {
        private Panel panel2;
        private Button btnDelete;
        private Button cmdok;
        private Button cmdNew;
        private Button cmdClose;
        private Label label1;
        private ComboBox cboroomno;
        private Label label2;
        private ComboBox cboroomtype;
        private Label label7;
        private Label label8;
        private TextBox txtRemark;
        private ComboBox cboStatus;
        private DataGridView grd;
        private Label label9;
        private ComboBox cboFloor;
        private Button btnfloor;
        private GroupBox groupBox1;
        private DataGridView grdrate;
        private Button btncatnew;
        private Button btnroomhelp;
        private DataGridViewTextBoxColumn MealPlan;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn DoubleOcc;
        private ToolStrip toolStrip1;
        private ToolStripButton Exit;
        private ToolStripButton toolprint;
        private System.ComponentModel.IContainer components = null;

        public frmRoomMaster()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void ColorButton()
        {

            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {

                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);

                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {

                    g.FillRectangle(MyBrush, myRectangle);

                }
            }
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = global.objmain.Get_btnForecolor();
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

        private void frmRoomMaster_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                bindfLOOR();
                bindroomType();
                cboStatus.SelectedIndex = -1;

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

        private void frmRoomMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);

                }
            }
            catch
            {

            }
        }

        private void frmRoomMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                nextControl.Focus();
            }
        }

        private void bindgrid()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select RoomNo as [Room No],b.ROOM_TYPE as [Room Type] , case a.Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status  from FO_Room_MST a,FO_Room_Type_Mst b where a.Room_Type=b.ID", "tbl");
            grd.Visible = true;
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
            DataGridViewColumn col = grd.Columns[0];
            col.Width = 100;
            col = grd.Columns[1];
            col.Width = 180;
            col = grd.Columns[2];
            col.Width = 80;
            cboroomno.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                cboroomno.Items.Add(dr["Room No"].ToString());
            }


        }


        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
               
                if (cboroomno.Text == "")
                {
                    MessageBox.Show("Room No Can't be Blank", "Room Number");
                    cboroomno.Focus();
                    return;
                }
                if (cboroomtype.Text == "")
                {
                    MessageBox.Show("Room Type Can't be Blank", "Room Type");
                    cboroomtype.Focus();
                    return;
                }
                if (cboStatus.Text == "")
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }


                int room_cnt = 0;
                int room_cnt2 = 0;
                int floor = 0;
                if (cboFloor.Text != "")
                {
                    floor = Convert.ToInt32(cboFloor.SelectedValue);
                }
                DataSet ds = global.GetDataset("select * from FO_ROOM_TYPE_MST where ID='" + SqlText(cboroomtype.SelectedValue.ToString()) + "'", "tblr");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    room_cnt = Convert.ToInt32(dr["TotalRooms"]);
                }
                DataSet ds2 = global.GetDataset("select count(*) from FO_Room_MST where Room_Type='" + SqlText(cboroomtype.SelectedValue.ToString()) + "'", "tblrr");
                foreach (DataRow dr in ds2.Tables[0].Rows)
                {
                    if (dr[0].ToString() != "")
                        room_cnt2 = Convert.ToInt32(dr[0]);
                }

                DataSet ds1 = new DataSet();
                ds1 = global.GetDataset("Select * from FO_Room_Mst where RoomNo='" + SqlText(cboroomno.Text) + "'", "Tbl");

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    global.ExecuteNonQuery("Update FO_Room_Mst set Room_Type='" + SqlText(cboroomtype.SelectedValue.ToString()) + "',Remark='" + SqlText(txtRemark.Text) + "',Status='" + SqlText(cboStatus.Text.Substring(0, 1)) + "',UPD_Date='" + System.DateTime.Now.ToString("yyyy/MM/dd") + "',Floor='" + floor.ToString() + "' where RoomNo='" + SqlText(cboroomno.Text) + "' and Property_ID='" + global.objmain.getPropertyID().ToString() + "'");
                }
                else
                {
                    global.ExecuteNonQuery("Insert into FO_Room_Mst(RoomNo,Room_Type,Remark,Status,UPD_Date,Room_Status,Property_ID,Floor) values('" + SqlText(cboroomno.Text) + "','" + SqlText(cboroomtype.SelectedValue.ToString()) + "','" + SqlText(txtRemark.Text) + "','" + SqlText(cboStatus.Text.Substring(0, 1)) + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','V','" + global.objmain.Get_PropertyId().ToString() + "','" + floor.ToString() + "')");
                }

                double ep_single=0.0;
                double ep_double=0.0;
                double cp_single=0.0;
                double cp_double=0.0;
                double map_double=0.0;
                double map_single=0.0;
                double ap_double=0.0;
                double ap_single=0.0;
                for (int j = 0; j < grdrate.Rows.Count; j++)
                {
                    if (grdrate.Rows[j].Cells[0].FormattedValue.ToString() == "EP")
                    {
                        if(grdrate.Rows[j].Cells[1].FormattedValue.ToString()!="")
                        ep_single = Convert.ToDouble(grdrate.Rows[j].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[j].Cells[2].FormattedValue.ToString() != "")
                        ep_double = Convert.ToDouble(grdrate.Rows[j].Cells[2].FormattedValue.ToString());
                    }
                    if (grdrate.Rows[j].Cells[0].FormattedValue.ToString() == "CP")
                    {
                        if (grdrate.Rows[j].Cells[1].FormattedValue.ToString() != "")
                        cp_single = Convert.ToDouble(grdrate.Rows[j].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[j].Cells[2].FormattedValue.ToString() != "")
                        cp_double = Convert.ToDouble(grdrate.Rows[j].Cells[2].FormattedValue.ToString());
                    }
                    if (grdrate.Rows[j].Cells[0].FormattedValue.ToString() == "MAP")
                    {
                        if (grdrate.Rows[j].Cells[1].FormattedValue.ToString() != "")
                        map_single = Convert.ToDouble(grdrate.Rows[j].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[j].Cells[2].FormattedValue.ToString() != "")
                        map_double = Convert.ToDouble(grdrate.Rows[j].Cells[2].FormattedValue.ToString());
                    }
                    if (grdrate.Rows[j].Cells[0].FormattedValue.ToString() == "AP")
                    {
                        if (grdrate.Rows[j].Cells[1].FormattedValue.ToString() != "")
                        ap_single = Convert.ToDouble(grdrate.Rows[j].Cells[1].FormattedValue.ToString());
                        if (grdrate.Rows[j].Cells[2].FormattedValue.ToString() != "")
                        ap_double = Convert.ToDouble(grdrate.Rows[j].Cells[2].FormattedValue.ToString());
                    }
                }
                global.ExecuteNonQuery("delete from FO_Room_Rate where Property_ID='" + global.objmain.getPropertyID().ToString() + "' and Room_No='" + SqlText(cboroomno.Text) + "' ");
                global.ExecuteNonQuery("insert into FO_Room_Rate(Property_ID,Room_No,EP_Single,EP_Double,CP_Single,CP_Double,MAP_Single,Map_Double,AP_Single,AP_Double) values('" + global.objmain.getPropertyID().ToString() + "','" + SqlText(cboroomno.Text) + "','" + ep_single.ToString() + "','" + ep_double.ToString() + "','" + cp_single.ToString() + "','" + cp_double.ToString() + "','" + map_single.ToString() + "','" + map_double.ToString() + "','" + ap_single.ToString() + "','" + ap_double.ToString() + "')");

                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void bindroomType()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select ID as [Code], Room_Type as [Name]  from FO_Room_Type_Mst", "tbl");
            cboroomtype.DataSource = dt;
            cboroomtype.DisplayMember = "Name";
            cboroomtype.ValueMember = "Code";
            cboroomtype.SelectedIndex = -1;
        }

        private void bindcombobedType()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select Code as [Code], DESCRIPTION as [Name]  from POS_online_Mst where Flag='BD' order by Name", "Tbl");

        }

        private void bindfLOOR()
        {
            DataTable dt = new DataTable();
            dt = global.GetDataTable("Select ID as [ID], DESCRIPTION as [Name]  from POS_online_Mst where Flag='FL' order by Name", "Tbl");
            cboFloor.DisplayMember = "Name";
            cboFloor.ValueMember = "ID";
            cboFloor.SelectedIndex = -1;

            cboFloor.DataSource = dt;
            cboFloor.SelectedIndex = -1;
        }



        private void btndesignationnew_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("BD");
            bindcombobedType();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            cboroomno.Text = "";
            cboroomtype.SelectedIndex = -1;
            cboStatus.SelectedIndex = -1;
            txtRemark.Text = "";
            cboFloor.SelectedIndex = -1;
            grdrate.Rows.Clear();
            grdrate.Rows.Add(new string[] { "EP", "" });
            grdrate.Rows.Add(new string[] { "CP", "" });
            grdrate.Rows.Add(new string[] { "MAP", "" });
            grdrate.Rows.Add(new string[] { "AP", "" });
        }

        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void fillroomdetails()
        {
            DataSet ds = global.GetDataset("select RoomNo,b.Room_Type,a.Remark,a.Status,a.Floor from FO_Room_Mst a,FO_ROOM_Type_Mst b where a.Room_Type=b.ID and RoomNo='" + SqlText(cboroomno.Text) + "' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", "tbl");
            foreach (DataRow drr in ds.Tables[0].Rows)
            {
                cboroomno.Text = drr["RoomNo"].ToString();
                cboroomtype.Text = drr["Room_Type"].ToString();
                txtRemark.Text = drr["Remark"].ToString();
                cboFloor.SelectedIndex = -1;
                if (drr["Floor"].ToString() != "")
                    cboFloor.SelectedValue = Convert.ToInt32(drr["Floor"]);

                if (drr["Status"].ToString() == "A")
                    cboStatus.Text = "Active";
                else
                    cboStatus.Text = "Inactive";

                for (int k = 0; k < 4; k++)
                {
                    grdrate.Rows[k].Cells[1].Value = "";
                    grdrate.Rows[k].Cells[2].Value = "";
                }
                DataSet ds2 = global.GetDataset("Select * from FO_ROOM_Rate where Room_No='" + SqlText(cboroomno.Text) + "'", "tbl");
                foreach (DataRow drr2 in ds2.Tables[0].Rows)
                {
                    grdrate.Rows[0].Cells[1].Value = drr2["EP_Single"].ToString();
                    grdrate.Rows[0].Cells[2].Value = drr2["EP_Double"].ToString();

                    grdrate.Rows[1].Cells[1].Value = drr2["CP_Single"].ToString();
                    grdrate.Rows[1].Cells[2].Value = drr2["CP_Double"].ToString();

                    grdrate.Rows[2].Cells[1].Value = drr2["MAP_Single"].ToString();
                    grdrate.Rows[2].Cells[2].Value = drr2["MAP_Double"].ToString();

                    grdrate.Rows[3].Cells[1].Value = drr2["AP_Single"].ToString();
                    grdrate.Rows[3].Cells[2].Value = drr2["AP_Double"].ToString();
                }
            }
        }
        private void cboroomno_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillroomdetails();
        }

        private void grd_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            cboroomno.Text = grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
            fillroomdetails();

        }

        private void btnfloor_Click(object sender, EventArgs e)
        {

        }




        private void btnprint_Click(object sender, EventArgs e)
        {

        }


        private void btncatnew_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("FL");
            bindfLOOR();
        }

        private void cboroomno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboroomtype.Focus();

            }
        }

        private void cboroomtype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboFloor.Focus();

            }
        }

        private void cboFloor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRemark.Focus();

            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboStatus.Focus();

            }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdok.Focus();

            }
        }

        private void btnroomhelp_Click(object sender, EventArgs e)
        {
            cboroomno.Text = global.objmain.Help_OneColum("FO_Room_MST", "RoomNo", "Room Number", "Room Help", 100, 500, "");
            if (cboroomno.Text.Trim() != "")
            {
                fillroomdetails();
            }
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            cboroomno.Text = grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
            fillroomdetails();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolprint_Click(object sender, EventArgs e)
        {


            ReportDocument rpt;

            rpt = new Report.Report.FO_ROOM_MASTER();



            CrystalDecisions.Shared.ConnectionInfo conInfo = new CrystalDecisions.Shared.ConnectionInfo();
            conInfo.DatabaseName = global.objmain.getCompCode();
            conInfo.UserID = global.objmain.getSqlUid();
            conInfo.Password = global.objmain.getSqlpwd();
            conInfo.ServerName = global.objmain.getServerName();
            CrystalDecisions.Shared.TableLogOnInfo tableLogonInfo = new CrystalDecisions.Shared.TableLogOnInfo();
            CrystalDecisions.CrystalReports.Engine.Tables tables = rpt.Database.Tables;

            foreach (CrystalDecisions.CrystalReports.Engine.Table myTable in tables)
            {
                tableLogonInfo = myTable.LogOnInfo;
                tableLogonInfo.ConnectionInfo = conInfo;
                myTable.ApplyLogOnInfo(tableLogonInfo);

            }
            global.objmain.showReportViewer(rpt);
        }

        private void cboroomtype_Leave(object sender, EventArgs e)
        {
            if (cboroomtype.Text != "")
            {
                if (cboroomtype.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Room Type", "Error");
                    cboroomtype.Focus();
                }
            }
        }

        private void cboStatus_Leave(object sender, EventArgs e)
        {
            if (cboStatus.Text != "")
            {
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Status", "Error");
                    cboStatus.Focus();
                }
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontOffice.frmRoomMaster));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboroomno = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboroomtype = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.btnfloor = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdrate = new System.Windows.Forms.DataGridView();
            this.MealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoubleOcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btncatnew = new System.Windows.Forms.Button();
            this.btnroomhelp = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Exit = new System.Windows.Forms.ToolStripButton();
            this.toolprint = new System.Windows.Forms.ToolStripButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdrate)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.cmdok);
            this.panel2.Controls.Add(this.cmdNew);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Location = new System.Drawing.Point(77, 318);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 51);
            this.panel2.TabIndex = 31;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(209, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(102, 44);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // cmdok
            // 
            this.cmdok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmdok.Image = ((System.Drawing.Image)(resources.GetObject("cmdok.Image")));
            this.cmdok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 5;
            this.cmdok.Text = "Save";
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmdNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(106, 2);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(102, 44);
            this.cmdNew.TabIndex = 6;
            this.cmdNew.Text = "Clear";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(312, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(102, 44);
            this.cmdClose.TabIndex = 9;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(104, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "Room No";
            // 
            // cboroomno
            // 
            this.cboroomno.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.cboroomno.ForeColor = System.Drawing.Color.Black;
            this.cboroomno.FormattingEnabled = true;
            this.cboroomno.Location = new System.Drawing.Point(218, 36);
            this.cboroomno.MaxLength = 20;
            this.cboroomno.Name = "cboroomno";
            this.cboroomno.Size = new System.Drawing.Size(121, 24);
            this.cboroomno.TabIndex = 0;
            this.cboroomno.SelectedIndexChanged += new System.EventHandler(this.cboroomno_SelectedIndexChanged);
            this.cboroomno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboroomno_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(104, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 34;
            this.label2.Text = "Room Type";
            // 
            // cboroomtype
            // 
            this.cboroomtype.ForeColor = System.Drawing.Color.Black;
            this.cboroomtype.FormattingEnabled = true;
            this.cboroomtype.Location = new System.Drawing.Point(218, 65);
            this.cboroomtype.Name = "cboroomtype";
            this.cboroomtype.Size = new System.Drawing.Size(181, 24);
            this.cboroomtype.TabIndex = 1;
            this.cboroomtype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboroomtype_KeyDown);
            this.cboroomtype.Leave += new System.EventHandler(this.cboroomtype_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(104, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 16);
            this.label7.TabIndex = 42;
            this.label7.Text = "Remark";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(104, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 16);
            this.label8.TabIndex = 43;
            this.label8.Text = "Status";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.ForeColor = System.Drawing.Color.Black;
            this.txtRemark.Location = new System.Drawing.Point(218, 124);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(295, 22);
            this.txtRemark.TabIndex = 3;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // cboStatus
            // 
            this.cboStatus.ForeColor = System.Drawing.Color.Black;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboStatus.Location = new System.Drawing.Point(218, 152);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(121, 24);
            this.cboStatus.TabIndex = 4;
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            this.cboStatus.Leave += new System.EventHandler(this.cboStatus_Leave);
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(254, 255, 225);
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(5, 371);
            this.grd.Name = "grd";
            this.grd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.Size = new System.Drawing.Size(552, 201);
            this.grd.TabIndex = 48;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            this.grd.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.grd.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseDoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(105, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 16);
            this.label9.TabIndex = 50;
            this.label9.Text = "Floor";
            // 
            // cboFloor
            // 
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(218, 95);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(121, 24);
            this.cboFloor.TabIndex = 2;
            this.cboFloor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFloor_KeyDown);
            // 
            // btnfloor
            // 
            this.btnfloor.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnfloor.Location = new System.Drawing.Point(342, 94);
            this.btnfloor.Name = "btnfloor";
            this.btnfloor.Size = new System.Drawing.Size(27, 26);
            this.btnfloor.TabIndex = 11;
            this.btnfloor.Text = "...";
            this.btnfloor.UseVisualStyleBackColor = false;
            this.btnfloor.Click += new System.EventHandler(this.btnfloor_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdrate);
            this.groupBox1.Location = new System.Drawing.Point(107, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 137);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Room Rate";
            // 
            // grdrate
            // 
            this.grdrate.BackgroundColor = System.Drawing.Color.White;
            this.grdrate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MealPlan,
            this.Rate,
            this.DoubleOcc});
            this.grdrate.Location = new System.Drawing.Point(3, 19);
            this.grdrate.Name = "grdrate";
            this.grdrate.Size = new System.Drawing.Size(397, 115);
            this.grdrate.TabIndex = 0;
            // 
            // MealPlan
            // 
            this.MealPlan.HeaderText = "Meal Plan";
            this.MealPlan.Name = "MealPlan";
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Single Occ.";
            this.Rate.Name = "Rate";
            // 
            // DoubleOcc
            // 
            this.DoubleOcc.HeaderText = "Double Occ.";
            this.DoubleOcc.Name = "DoubleOcc";
            this.DoubleOcc.Width = 120;
            // 
            // btncatnew
            // 
            this.btncatnew.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btncatnew.Image = ((System.Drawing.Image)(resources.GetObject("btncatnew.Image")));
            this.btncatnew.Location = new System.Drawing.Point(368, 94);
            this.btncatnew.Name = "btncatnew";
            this.btncatnew.Size = new System.Drawing.Size(25, 25);
            this.btncatnew.TabIndex = 12;
            this.btncatnew.UseVisualStyleBackColor = false;
            this.btncatnew.Click += new System.EventHandler(this.btncatnew_Click);
            // 
            // btnroomhelp
            // 
            this.btnroomhelp.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnroomhelp.Location = new System.Drawing.Point(342, 35);
            this.btnroomhelp.Name = "btnroomhelp";
            this.btnroomhelp.Size = new System.Drawing.Size(27, 26);
            this.btnroomhelp.TabIndex = 10;
            this.btnroomhelp.Text = "...";
            this.btnroomhelp.UseVisualStyleBackColor = false;
            this.btnroomhelp.Click += new System.EventHandler(this.btnroomhelp_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exit,
            this.toolprint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 54;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Exit
            // 
            this.Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Exit.Image = ((System.Drawing.Image)(resources.GetObject("Exit.Image")));
            this.Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(23, 22);
            this.Exit.Text = "toolclose";
            this.Exit.ToolTipText = "Close";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // toolprint
            // 
            this.toolprint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolprint.Image = ((System.Drawing.Image)(resources.GetObject("toolprint.Image")));
            this.toolprint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolprint.Name = "toolprint";
            this.toolprint.Size = new System.Drawing.Size(23, 22);
            this.toolprint.Text = "Print";
            this.toolprint.Click += new System.EventHandler(this.toolprint_Click);
            // 
            // frmRoomMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 576);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnroomhelp);
            this.Controls.Add(this.btncatnew);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnfloor);
            this.Controls.Add(this.cboFloor);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboroomtype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboroomno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRoomMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Master";
            this.Load += new System.EventHandler(this.frmRoomMaster_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmRoomMaster_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRoomMaster_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdrate)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
