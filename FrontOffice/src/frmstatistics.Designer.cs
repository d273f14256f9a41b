namespace FrontOffice
{
    partial class frmstatistics
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalRooms = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOccupied = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVacant = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOutOfOrder = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtArrival = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDeparture = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBillAmount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtReceipt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLodging = new System.Windows.Forms.TextBox();
            this.btnshow = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Date";
            // 
            // dtpdate
            // 
            this.dtpdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.Location = new System.Drawing.Point(160, 20);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(120, 22);
            this.dtpdate.TabIndex = 0;
            this.dtpdate.ValueChanged += new System.EventHandler(this.dtpdate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(30, 68);
            this.label2.Name = "label2";
            this.label2.Text = "Total Rooms";
            // 
            // txtTotalRooms
            // 
            this.txtTotalRooms.Location = new System.Drawing.Point(160, 64);
            this.txtTotalRooms.Name = "txtTotalRooms";
            this.txtTotalRooms.ReadOnly = true;
            this.txtTotalRooms.Size = new System.Drawing.Size(120, 22);
            this.txtTotalRooms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(30, 100);
            this.label3.Name = "label3";
            this.label3.Text = "Occupied";
            // 
            // txtOccupied
            // 
            this.txtOccupied.Location = new System.Drawing.Point(160, 96);
            this.txtOccupied.Name = "txtOccupied";
            this.txtOccupied.ReadOnly = true;
            this.txtOccupied.Size = new System.Drawing.Size(120, 22);
            this.txtOccupied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(30, 132);
            this.label4.Name = "label4";
            this.label4.Text = "Vacant";
            // 
            // txtVacant
            // 
            this.txtVacant.Location = new System.Drawing.Point(160, 128);
            this.txtVacant.Name = "txtVacant";
            this.txtVacant.ReadOnly = true;
            this.txtVacant.Size = new System.Drawing.Size(120, 22);
            this.txtVacant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(30, 164);
            this.label5.Name = "label5";
            this.label5.Text = "Out Of Order";
            // 
            // txtOutOfOrder
            // 
            this.txtOutOfOrder.Location = new System.Drawing.Point(160, 160);
            this.txtOutOfOrder.Name = "txtOutOfOrder";
            this.txtOutOfOrder.ReadOnly = true;
            this.txtOutOfOrder.Size = new System.Drawing.Size(120, 22);
            this.txtOutOfOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(30, 196);
            this.label6.Name = "label6";
            this.label6.Text = "Arrivals";
            // 
            // txtArrival
            // 
            this.txtArrival.Location = new System.Drawing.Point(160, 192);
            this.txtArrival.Name = "txtArrival";
            this.txtArrival.ReadOnly = true;
            this.txtArrival.Size = new System.Drawing.Size(120, 22);
            this.txtArrival.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(30, 228);
            this.label7.Name = "label7";
            this.label7.Text = "Departures";
            // 
            // txtDeparture
            // 
            this.txtDeparture.Location = new System.Drawing.Point(160, 224);
            this.txtDeparture.Name = "txtDeparture";
            this.txtDeparture.ReadOnly = true;
            this.txtDeparture.Size = new System.Drawing.Size(120, 22);
            this.txtDeparture.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(30, 260);
            this.label8.Name = "label8";
            this.label8.Text = "Bill Amount";
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.Location = new System.Drawing.Point(160, 256);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.ReadOnly = true;
            this.txtBillAmount.Size = new System.Drawing.Size(120, 22);
            this.txtBillAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(30, 292);
            this.label9.Name = "label9";
            this.label9.Text = "Receipts";
            // 
            // txtReceipt
            // 
            this.txtReceipt.Location = new System.Drawing.Point(160, 288);
            this.txtReceipt.Name = "txtReceipt";
            this.txtReceipt.ReadOnly = true;
            this.txtReceipt.Size = new System.Drawing.Size(120, 22);
            this.txtReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(30, 324);
            this.label10.Name = "label10";
            this.label10.Text = "Lodging";
            // 
            // txtLodging
            // 
            this.txtLodging.Location = new System.Drawing.Point(160, 320);
            this.txtLodging.Name = "txtLodging";
            this.txtLodging.ReadOnly = true;
            this.txtLodging.Size = new System.Drawing.Size(120, 22);
            this.txtLodging.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnshow
            // 
            this.btnshow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnshow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnshow.Location = new System.Drawing.Point(30, 362);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(122, 40);
            this.btnshow.TabIndex = 1;
            this.btnshow.Text = "&Show";
            this.btnshow.UseVisualStyleBackColor = false;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.Location = new System.Drawing.Point(170, 362);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(122, 40);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmstatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 416);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotalRooms);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOccupied);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtVacant);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtOutOfOrder);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtArrival);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDeparture);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtBillAmount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtReceipt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtLodging);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmstatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statistics";
            this.Load += new System.EventHandler(this.frmstatistics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmstatistics_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTotalRooms;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOccupied;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVacant;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtOutOfOrder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtArrival;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDeparture;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBillAmount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtReceipt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLodging;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.Button btnclose;
    }
}
