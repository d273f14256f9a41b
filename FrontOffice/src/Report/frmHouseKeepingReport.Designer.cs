namespace FrontOffice.Report
{
    partial class frmHouseKeepingReport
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
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optall = new System.Windows.Forms.RadioButton();
            this.optdirty = new System.Windows.Forms.RadioButton();
            this.optclean = new System.Windows.Forms.RadioButton();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(60, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "As On Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(180, 40);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 24);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // optall
            // 
            this.optall.AutoSize = true;
            this.optall.BackColor = System.Drawing.Color.Transparent;
            this.optall.Checked = true;
            this.optall.ForeColor = System.Drawing.Color.Black;
            this.optall.Location = new System.Drawing.Point(20, 22);
            this.optall.Name = "optall";
            this.optall.Size = new System.Drawing.Size(120, 20);
            this.optall.TabIndex = 2;
            this.optall.TabStop = true;
            this.optall.Text = "All Rooms";
            this.optall.UseVisualStyleBackColor = false;
            // 
            // optdirty
            // 
            this.optdirty.AutoSize = true;
            this.optdirty.BackColor = System.Drawing.Color.Transparent;
            this.optdirty.ForeColor = System.Drawing.Color.Black;
            this.optdirty.Location = new System.Drawing.Point(160, 22);
            this.optdirty.Name = "optdirty";
            this.optdirty.Size = new System.Drawing.Size(120, 20);
            this.optdirty.TabIndex = 3;
            this.optdirty.Text = "Dirty";
            this.optdirty.UseVisualStyleBackColor = false;
            // 
            // optclean
            // 
            this.optclean.AutoSize = true;
            this.optclean.BackColor = System.Drawing.Color.Transparent;
            this.optclean.ForeColor = System.Drawing.Color.Black;
            this.optclean.Location = new System.Drawing.Point(300, 22);
            this.optclean.Name = "optclean";
            this.optclean.Size = new System.Drawing.Size(120, 20);
            this.optclean.TabIndex = 4;
            this.optclean.Text = "Clean";
            this.optclean.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optall);
            this.panel1.Controls.Add(this.optdirty);
            this.panel1.Controls.Add(this.optclean);
            this.panel1.Location = new System.Drawing.Point(14, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 64);
            this.panel1.TabIndex = 5;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(105, 184);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(124, 45);
            this.btnok.TabIndex = 6;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(230, 184);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(124, 45);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmHouseKeepingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 244);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmHouseKeepingReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "House Keeping Report";
            this.Load += new System.EventHandler(this.frmHouseKeepingReport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmHouseKeepingReport_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optall;
        private System.Windows.Forms.RadioButton optdirty;
        private System.Windows.Forms.RadioButton optclean;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
