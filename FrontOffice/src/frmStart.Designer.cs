namespace FrontOffice
{
    partial class frmStart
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
            this.lblcaption = new System.Windows.Forms.Label();
            this.grdinhouse = new System.Windows.Forms.DataGridView();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arrival = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpDeparture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdinhouse)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcaption
            // 
            this.lblcaption.BackColor = System.Drawing.Color.Transparent;
            this.lblcaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcaption.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcaption.ForeColor = System.Drawing.Color.Black;
            this.lblcaption.Location = new System.Drawing.Point(0, 0);
            this.lblcaption.Name = "lblcaption";
            this.lblcaption.Size = new System.Drawing.Size(754, 30);
            this.lblcaption.TabIndex = 0;
            this.lblcaption.Text = "In-House Guests";
            this.lblcaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdinhouse
            // 
            this.grdinhouse.AllowUserToAddRows = false;
            this.grdinhouse.AllowUserToDeleteRows = false;
            this.grdinhouse.AllowUserToResizeRows = false;
            this.grdinhouse.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.grdinhouse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdinhouse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomNo,
            this.GuestName,
            this.Arrival,
            this.ExpDeparture,
            this.Pax,
            this.Company});
            this.grdinhouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdinhouse.Location = new System.Drawing.Point(0, 30);
            this.grdinhouse.MultiSelect = false;
            this.grdinhouse.Name = "grdinhouse";
            this.grdinhouse.ReadOnly = true;
            this.grdinhouse.RowHeadersVisible = false;
            this.grdinhouse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdinhouse.Size = new System.Drawing.Size(754, 391);
            this.grdinhouse.TabIndex = 1;
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            this.RoomNo.Width = 80;
            // 
            // GuestName
            // 
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.ReadOnly = true;
            this.GuestName.Width = 200;
            // 
            // Arrival
            // 
            this.Arrival.HeaderText = "Arrival";
            this.Arrival.Name = "Arrival";
            this.Arrival.ReadOnly = true;
            this.Arrival.Width = 95;
            // 
            // ExpDeparture
            // 
            this.ExpDeparture.HeaderText = "Exp. Departure";
            this.ExpDeparture.Name = "ExpDeparture";
            this.ExpDeparture.ReadOnly = true;
            this.ExpDeparture.Width = 110;
            // 
            // Pax
            // 
            this.Pax.HeaderText = "Pax";
            this.Pax.Name = "Pax";
            this.Pax.ReadOnly = true;
            this.Pax.Width = 50;
            // 
            // Company
            // 
            this.Company.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Company.HeaderText = "Company";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            // 
            // frmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 421);
            this.ControlBox = false;
            this.Controls.Add(this.grdinhouse);
            this.Controls.Add(this.lblcaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStart";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(0, 0);
            this.Text = "In-House Guests";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStart_FormClosing);
            this.Load += new System.EventHandler(this.frmStart_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmStart_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdinhouse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblcaption;
        private System.Windows.Forms.DataGridView grdinhouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Arrival;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDeparture;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
    }
}
