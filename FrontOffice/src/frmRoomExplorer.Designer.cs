namespace FrontOffice
{
    partial class frmRoomExplorer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomExplorer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdinfo = new System.Windows.Forms.DataGridView();
            this.IHead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlsummary = new System.Windows.Forms.Panel();
            this.optsummary = new System.Windows.Forms.RadioButton();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.grdtransaction = new System.Windows.Forms.DataGridView();
            this.TDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TSubTot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TTaxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grdrec = new System.Windows.Forms.DataGridView();
            this.RDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cboregno = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtguestid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtarrivaldate = new System.Windows.Forms.TextBox();
            this.btntransaction = new System.Windows.Forms.Button();
            this.btnreceipt = new System.Windows.Forms.Button();
            this.btncheckput = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnclear = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txttransactiontotal = new System.Windows.Forms.TextBox();
            this.txtdiscount = new System.Windows.Forms.TextBox();
            this.txttaxes = new System.Windows.Forms.TextBox();
            this.txtreceipt = new System.Windows.Forms.TextBox();
            this.txtbalance = new System.Windows.Forms.TextBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.picid = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.grdsummary = new System.Windows.Forms.DataGridView();
            this.Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdinfo)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pnlsummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtransaction)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdrec)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picid)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsummary)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(4, 117);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(828, 501);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tabPage1.Controls.Add(this.grdinfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(820, 472);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Information";
            // 
            // grdinfo
            // 
            this.grdinfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdinfo.ColumnHeadersVisible = false;
            this.grdinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IHead,
            this.IData});
            this.grdinfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(235)))));
            this.grdinfo.Location = new System.Drawing.Point(3, 5);
            this.grdinfo.Name = "grdinfo";
            this.grdinfo.RowHeadersVisible = false;
            this.grdinfo.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdinfo.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdinfo.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdinfo.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdinfo.RowTemplate.Height = 40;
            this.grdinfo.RowTemplate.ReadOnly = true;
            this.grdinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdinfo.Size = new System.Drawing.Size(814, 464);
            this.grdinfo.TabIndex = 0;
            this.grdinfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdinfo_CellContentClick);
            // 
            // IHead
            // 
            this.IHead.HeaderText = "Head";
            this.IHead.Name = "IHead";
            this.IHead.Width = 150;
            // 
            // IData
            // 
            this.IData.HeaderText = "Data";
            this.IData.Name = "IData";
            this.IData.Width = 500;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.pnlsummary);
            this.tabPage2.Controls.Add(this.optsummary);
            this.tabPage2.Controls.Add(this.optdetail);
            this.tabPage2.Controls.Add(this.grdtransaction);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(820, 472);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Transactions";
            // 
            // pnlsummary
            // 
            this.pnlsummary.Controls.Add(this.grdsummary);
            this.pnlsummary.Location = new System.Drawing.Point(0, 24);
            this.pnlsummary.Name = "pnlsummary";
            this.pnlsummary.Size = new System.Drawing.Size(819, 445);
            this.pnlsummary.TabIndex = 4;
            this.pnlsummary.Visible = false;
            // 
            // optsummary
            // 
            this.optsummary.AutoSize = true;
            this.optsummary.BackColor = System.Drawing.Color.Transparent;
            this.optsummary.ForeColor = System.Drawing.Color.Black;
            this.optsummary.Location = new System.Drawing.Point(425, 3);
            this.optsummary.Name = "optsummary";
            this.optsummary.Size = new System.Drawing.Size(85, 20);
            this.optsummary.TabIndex = 3;
            this.optsummary.Text = "Summary";
            this.optsummary.UseVisualStyleBackColor = false;
            this.optsummary.CheckedChanged += new System.EventHandler(this.optsummary_CheckedChanged);
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.BackColor = System.Drawing.Color.Transparent;
            this.optdetail.Checked = true;
            this.optdetail.ForeColor = System.Drawing.Color.Black;
            this.optdetail.Location = new System.Drawing.Point(273, 4);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(62, 20);
            this.optdetail.TabIndex = 2;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = false;
            this.optdetail.CheckedChanged += new System.EventHandler(this.optdetail_CheckedChanged);
            // 
            // grdtransaction
            // 
            this.grdtransaction.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grdtransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TDate,
            this.TRefNo,
            this.THead,
            this.trnRemark,
            this.TSubTot,
            this.TDiscount,
            this.TTaxes,
            this.Total,
            this.Flag,
            this.RoomNo});
            this.grdtransaction.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdtransaction.Location = new System.Drawing.Point(1, 27);
            this.grdtransaction.Name = "grdtransaction";
            this.grdtransaction.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdtransaction.RowHeadersWidth = 30;
            this.grdtransaction.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdtransaction.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdtransaction.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdtransaction.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdtransaction.RowTemplate.ReadOnly = true;
            this.grdtransaction.Size = new System.Drawing.Size(819, 439);
            this.grdtransaction.TabIndex = 1;
            this.grdtransaction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdtransaction_CellContentClick);
            this.grdtransaction.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdtransaction_CellContentDoubleClick);
            this.grdtransaction.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdtransaction_RowHeaderMouseClick);
            this.grdtransaction.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdtransaction_RowHeaderMouseDoubleClick);
            // 
            // TDate
            // 
            this.TDate.HeaderText = "Date";
            this.TDate.Name = "TDate";
            this.TDate.Width = 80;
            // 
            // TRefNo
            // 
            this.TRefNo.HeaderText = "Ref. No.";
            this.TRefNo.Name = "TRefNo";
            this.TRefNo.Width = 90;
            // 
            // THead
            // 
            this.THead.HeaderText = "Head";
            this.THead.Name = "THead";
            this.THead.Width = 120;
            // 
            // trnRemark
            // 
            this.trnRemark.HeaderText = "Remark";
            this.trnRemark.Name = "trnRemark";
            this.trnRemark.Width = 110;
            // 
            // TSubTot
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TSubTot.DefaultCellStyle = dataGridViewCellStyle1;
            this.TSubTot.HeaderText = "Sub Total";
            this.TSubTot.Name = "TSubTot";
            this.TSubTot.Width = 95;
            // 
            // TDiscount
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TDiscount.DefaultCellStyle = dataGridViewCellStyle2;
            this.TDiscount.HeaderText = "Discount";
            this.TDiscount.Name = "TDiscount";
            this.TDiscount.Width = 75;
            // 
            // TTaxes
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TTaxes.DefaultCellStyle = dataGridViewCellStyle3;
            this.TTaxes.HeaderText = "Taxes";
            this.TTaxes.Name = "TTaxes";
            this.TTaxes.Width = 65;
            // 
            // Total
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Total.DefaultCellStyle = dataGridViewCellStyle4;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 80;
            // 
            // Flag
            // 
            this.Flag.HeaderText = "Flag";
            this.Flag.Name = "Flag";
            this.Flag.Visible = false;
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room No.";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.Width = 95;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Olive;
            this.tabPage3.Controls.Add(this.grdrec);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(820, 472);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Receipts";
            // 
            // grdrec
            // 
            this.grdrec.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.grdrec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RDate,
            this.RRefNo,
            this.PayMode,
            this.RecAmount,
            this.RefAmount,
            this.RRemark});
            this.grdrec.Location = new System.Drawing.Point(3, 2);
            this.grdrec.Name = "grdrec";
            this.grdrec.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdrec.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdrec.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.grdrec.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdrec.RowTemplate.ReadOnly = true;
            this.grdrec.Size = new System.Drawing.Size(814, 465);
            this.grdrec.TabIndex = 1;
            this.grdrec.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrec_CellContentClick);
            this.grdrec.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrec_CellContentDoubleClick);
            this.grdrec.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdrec_RowHeaderMouseClick);
            this.grdrec.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdrec_RowHeaderMouseDoubleClick);
            // 
            // RDate
            // 
            this.RDate.HeaderText = "Date";
            this.RDate.Name = "RDate";
            // 
            // RRefNo
            // 
            this.RRefNo.HeaderText = "Ref. No.";
            this.RRefNo.Name = "RRefNo";
            this.RRefNo.Width = 120;
            // 
            // PayMode
            // 
            this.PayMode.HeaderText = "Pay Mode";
            this.PayMode.Name = "PayMode";
            this.PayMode.Width = 150;
            // 
            // RecAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RecAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.RecAmount.HeaderText = "Rec. Amount";
            this.RecAmount.Name = "RecAmount";
            this.RecAmount.Width = 115;
            // 
            // RefAmount
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RefAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.RefAmount.HeaderText = "Ref. Amount";
            this.RefAmount.Name = "RefAmount";
            this.RefAmount.Width = 115;
            // 
            // RRemark
            // 
            this.RRemark.HeaderText = "Remark";
            this.RRemark.Name = "RRemark";
            this.RRemark.Width = 150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(227, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Reg. No";
            // 
            // cboregno
            // 
            this.cboregno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(205)))));
            this.cboregno.ForeColor = System.Drawing.Color.Black;
            this.cboregno.FormattingEnabled = true;
            this.cboregno.Location = new System.Drawing.Point(319, 7);
            this.cboregno.Name = "cboregno";
            this.cboregno.Size = new System.Drawing.Size(145, 24);
            this.cboregno.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Room No.";
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(205)))));
            this.cboRoomNo.ForeColor = System.Drawing.Color.Black;
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(98, 7);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(123, 24);
            this.cboRoomNo.TabIndex = 4;
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_SelectedIndexChanged);
            this.cboRoomNo.SelectionChangeCommitted += new System.EventHandler(this.cboRoomNo_SelectionChangeCommitted);
            this.cboRoomNo.TextChanged += new System.EventHandler(this.cboRoomNo_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Guest ID";
            // 
            // txtguestid
            // 
            this.txtguestid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(205)))));
            this.txtguestid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtguestid.ForeColor = System.Drawing.Color.Black;
            this.txtguestid.Location = new System.Drawing.Point(98, 43);
            this.txtguestid.Name = "txtguestid";
            this.txtguestid.ReadOnly = true;
            this.txtguestid.Size = new System.Drawing.Size(123, 23);
            this.txtguestid.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(227, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(205)))));
            this.txtguestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtguestname.ForeColor = System.Drawing.Color.Black;
            this.txtguestname.Location = new System.Drawing.Point(319, 43);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Size = new System.Drawing.Size(302, 23);
            this.txtguestname.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Arrival Date";
            // 
            // txtarrivaldate
            // 
            this.txtarrivaldate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(205)))));
            this.txtarrivaldate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtarrivaldate.ForeColor = System.Drawing.Color.Black;
            this.txtarrivaldate.Location = new System.Drawing.Point(98, 78);
            this.txtarrivaldate.Name = "txtarrivaldate";
            this.txtarrivaldate.ReadOnly = true;
            this.txtarrivaldate.Size = new System.Drawing.Size(123, 23);
            this.txtarrivaldate.TabIndex = 10;
            // 
            // btntransaction
            // 
            this.btntransaction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btntransaction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntransaction.ForeColor = System.Drawing.Color.White;
            this.btntransaction.Location = new System.Drawing.Point(833, 448);
            this.btntransaction.Name = "btntransaction";
            this.btntransaction.Size = new System.Drawing.Size(164, 40);
            this.btntransaction.TabIndex = 70;
            this.btntransaction.Text = "Charge Posting";
            this.btntransaction.UseVisualStyleBackColor = false;
            this.btntransaction.Click += new System.EventHandler(this.btntransaction_Click);
            this.btntransaction.Paint += new System.Windows.Forms.PaintEventHandler(this.btntransaction_Paint);
            // 
            // btnreceipt
            // 
            this.btnreceipt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnreceipt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnreceipt.ForeColor = System.Drawing.Color.White;
            this.btnreceipt.Location = new System.Drawing.Point(833, 492);
            this.btnreceipt.Name = "btnreceipt";
            this.btnreceipt.Size = new System.Drawing.Size(164, 40);
            this.btnreceipt.TabIndex = 71;
            this.btnreceipt.Text = "Receipt";
            this.btnreceipt.UseVisualStyleBackColor = false;
            this.btnreceipt.Click += new System.EventHandler(this.btnreceipt_Click);
            this.btnreceipt.Paint += new System.Windows.Forms.PaintEventHandler(this.btnreceipt_Paint);
            // 
            // btncheckput
            // 
            this.btncheckput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btncheckput.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncheckput.ForeColor = System.Drawing.Color.White;
            this.btncheckput.Location = new System.Drawing.Point(833, 533);
            this.btncheckput.Name = "btncheckput";
            this.btncheckput.Size = new System.Drawing.Size(164, 40);
            this.btncheckput.TabIndex = 72;
            this.btncheckput.Text = "Checkout";
            this.btncheckput.UseVisualStyleBackColor = false;
            this.btncheckput.Click += new System.EventHandler(this.btncheckput_Click);
            this.btncheckput.Paint += new System.Windows.Forms.PaintEventHandler(this.btncheckput_Paint);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Red;
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(833, 574);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(164, 40);
            this.btnclose.TabIndex = 73;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // btnclear
            // 
            this.btnclear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnclear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclear.ForeColor = System.Drawing.Color.White;
            this.btnclear.Image = ((System.Drawing.Image)(resources.GetObject("btnclear.Image")));
            this.btnclear.Location = new System.Drawing.Point(833, 405);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(164, 40);
            this.btnclear.TabIndex = 74;
            this.btnclear.Text = "Clear";
            this.btnclear.UseVisualStyleBackColor = false;
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            this.btnclear.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclear_Paint);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(842, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 16);
            this.label6.TabIndex = 75;
            this.label6.Text = "Transaction Total";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(840, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(151, 16);
            this.label7.TabIndex = 76;
            this.label7.Text = "Discount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(840, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 16);
            this.label8.TabIndex = 77;
            this.label8.Text = "Taxes Total";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(840, 301);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 16);
            this.label9.TabIndex = 78;
            this.label9.Text = "Receipt Total";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(841, 340);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 15);
            this.label10.TabIndex = 79;
            this.label10.Text = "Balance";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txttransactiontotal
            // 
            this.txttransactiontotal.BackColor = System.Drawing.Color.MidnightBlue;
            this.txttransactiontotal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttransactiontotal.ForeColor = System.Drawing.Color.White;
            this.txttransactiontotal.Location = new System.Drawing.Point(838, 161);
            this.txttransactiontotal.Name = "txttransactiontotal";
            this.txttransactiontotal.ReadOnly = true;
            this.txttransactiontotal.Size = new System.Drawing.Size(156, 23);
            this.txttransactiontotal.TabIndex = 80;
            this.txttransactiontotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtdiscount
            // 
            this.txtdiscount.BackColor = System.Drawing.Color.MidnightBlue;
            this.txtdiscount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiscount.ForeColor = System.Drawing.Color.White;
            this.txtdiscount.Location = new System.Drawing.Point(838, 200);
            this.txtdiscount.Name = "txtdiscount";
            this.txtdiscount.ReadOnly = true;
            this.txtdiscount.Size = new System.Drawing.Size(156, 23);
            this.txtdiscount.TabIndex = 81;
            this.txtdiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txttaxes
            // 
            this.txttaxes.BackColor = System.Drawing.Color.MidnightBlue;
            this.txttaxes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttaxes.ForeColor = System.Drawing.Color.White;
            this.txttaxes.Location = new System.Drawing.Point(838, 239);
            this.txttaxes.Name = "txttaxes";
            this.txttaxes.ReadOnly = true;
            this.txttaxes.Size = new System.Drawing.Size(156, 23);
            this.txttaxes.TabIndex = 82;
            this.txttaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtreceipt
            // 
            this.txtreceipt.BackColor = System.Drawing.Color.MidnightBlue;
            this.txtreceipt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtreceipt.ForeColor = System.Drawing.Color.White;
            this.txtreceipt.Location = new System.Drawing.Point(838, 317);
            this.txtreceipt.Name = "txtreceipt";
            this.txtreceipt.ReadOnly = true;
            this.txtreceipt.Size = new System.Drawing.Size(156, 23);
            this.txtreceipt.TabIndex = 83;
            this.txtreceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtbalance
            // 
            this.txtbalance.BackColor = System.Drawing.Color.MidnightBlue;
            this.txtbalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbalance.ForeColor = System.Drawing.Color.White;
            this.txtbalance.Location = new System.Drawing.Point(838, 355);
            this.txtbalance.Name = "txtbalance";
            this.txtbalance.ReadOnly = true;
            this.txtbalance.Size = new System.Drawing.Size(156, 23);
            this.txtbalance.TabIndex = 84;
            this.txtbalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.MidnightBlue;
            this.txtTotal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(837, 278);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(156, 23);
            this.txtTotal.TabIndex = 86;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(841, 262);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(149, 16);
            this.label11.TabIndex = 85;
            this.label11.Text = "Total";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.picid);
            this.groupBox5.Location = new System.Drawing.Point(812, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(184, 129);
            this.groupBox5.TabIndex = 116;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ID Proof";
            this.groupBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox5_Paint);
            // 
            // picid
            // 
            this.picid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picid.Location = new System.Drawing.Point(6, 19);
            this.picid.Name = "picid";
            this.picid.Size = new System.Drawing.Size(174, 103);
            this.picid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picid.TabIndex = 1;
            this.picid.TabStop = false;
            this.picid.Paint += new System.Windows.Forms.PaintEventHandler(this.picid_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.picPhoto);
            this.groupBox4.Location = new System.Drawing.Point(624, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(184, 131);
            this.groupBox4.TabIndex = 115;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Photo";
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox4_Paint);
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picPhoto.Location = new System.Drawing.Point(6, 18);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(172, 105);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            this.picPhoto.Paint += new System.Windows.Forms.PaintEventHandler(this.picPhoto_Paint);
            // 
            // grdsummary
            // 
            this.grdsummary.BackgroundColor = System.Drawing.Color.White;
            this.grdsummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Head,
            this.Amount});
            this.grdsummary.Location = new System.Drawing.Point(7, 6);
            this.grdsummary.Name = "grdsummary";
            this.grdsummary.RowTemplate.ReadOnly = true;
            this.grdsummary.Size = new System.Drawing.Size(428, 424);
            this.grdsummary.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.HeaderText = "Head";
            this.Head.Name = "Head";
            this.Head.Width = 250;
            // 
            // Amount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle7;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 120;
            // 
            // frmRoomExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 625);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtbalance);
            this.Controls.Add(this.txtreceipt);
            this.Controls.Add(this.txttaxes);
            this.Controls.Add(this.txtdiscount);
            this.Controls.Add(this.txttransactiontotal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btncheckput);
            this.Controls.Add(this.btnreceipt);
            this.Controls.Add(this.btntransaction);
            this.Controls.Add(this.txtarrivaldate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtguestid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboregno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRoomExplorer";
            this.Text = "Room Explorer";
            this.Load += new System.EventHandler(this.frmRoomExplorer_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmRoomExplorer_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdinfo)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.pnlsummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdtransaction)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdrec)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picid)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView grdinfo;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView grdtransaction;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView grdrec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboregno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtguestid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtarrivaldate;
        private System.Windows.Forms.Button btntransaction;
        private System.Windows.Forms.Button btnreceipt;
        private System.Windows.Forms.Button btncheckput;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.DataGridViewTextBoxColumn IHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn IData;
        private System.Windows.Forms.Button btnclear;
        public System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txttransactiontotal;
        private System.Windows.Forms.TextBox txtdiscount;
        private System.Windows.Forms.TextBox txttaxes;
        private System.Windows.Forms.TextBox txtreceipt;
        private System.Windows.Forms.TextBox txtbalance;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn RDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RRemark;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox picid;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn TDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn THead;
        private System.Windows.Forms.DataGridViewTextBoxColumn trnRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn TSubTot;
        private System.Windows.Forms.DataGridViewTextBoxColumn TDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn TTaxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.Panel pnlsummary;
        private System.Windows.Forms.RadioButton optsummary;
        private System.Windows.Forms.RadioButton optdetail;
        private System.Windows.Forms.DataGridView grdsummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn Head;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
    }
}
