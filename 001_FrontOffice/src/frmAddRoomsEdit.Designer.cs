namespace FrontOffice
{
    partial class frmAddRoomsEdit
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
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboMealPlan = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTariff = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTaxStru = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpexpdep = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(140, 20);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(220, 22);
            this.txtguestname.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Meal Plan";
            // 
            // cboMealPlan
            // 
            this.cboMealPlan.FormattingEnabled = true;
            this.cboMealPlan.Location = new System.Drawing.Point(140, 55);
            this.cboMealPlan.Name = "cboMealPlan";
            this.cboMealPlan.Size = new System.Drawing.Size(220, 22);
            this.cboMealPlan.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tariff";
            // 
            // txtTariff
            // 
            this.txtTariff.Location = new System.Drawing.Point(140, 90);
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.Size = new System.Drawing.Size(220, 22);
            this.txtTariff.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Tax Template";
            // 
            // cboTaxStru
            // 
            this.cboTaxStru.FormattingEnabled = true;
            this.cboTaxStru.Location = new System.Drawing.Point(140, 125);
            this.cboTaxStru.Name = "cboTaxStru";
            this.cboTaxStru.Size = new System.Drawing.Size(220, 22);
            this.cboTaxStru.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Nationality";
            // 
            // cboNationality
            // 
            this.cboNationality.FormattingEnabled = true;
            this.cboNationality.Location = new System.Drawing.Point(140, 160);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Size = new System.Drawing.Size(220, 22);
            this.cboNationality.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Exp. Departure";
            // 
            // dtpexpdep
            // 
            this.dtpexpdep.CustomFormat = "dd/MM/yyyy";
            this.dtpexpdep.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpexpdep.Location = new System.Drawing.Point(140, 195);
            this.dtpexpdep.Name = "dtpexpdep";
            this.dtpexpdep.Size = new System.Drawing.Size(220, 22);
            this.dtpexpdep.TabIndex = 11;
            // 
            // frmAddRoomsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.dtpexpdep);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboNationality);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboTaxStru);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTariff);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboMealPlan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddRoomsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Rooms";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cboMealPlan;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtTariff;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cboTaxStru;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox cboNationality;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.DateTimePicker dtpexpdep;
    }
}
