namespace FrontOffice.FDReport
{
    partial class frmBillReprint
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
            this.label2 = new System.Windows.Forms.Label();
            this.cboBillNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTable = new System.Windows.Forms.TextBox();
            this.chkpreview = new System.Windows.Forms.CheckBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Text = "Date";
            this.label1.Name = "label1";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(150, 26);
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(30, 70);
            this.label2.Text = "Bill No.";
            this.label2.Name = "label2";
            // 
            // cboBillNo
            // 
            this.cboBillNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillNo.Location = new System.Drawing.Point(150, 66);
            this.cboBillNo.Size = new System.Drawing.Size(140, 24);
            this.cboBillNo.Name = "cboBillNo";
            this.cboBillNo.SelectedIndexChanged += new System.EventHandler(this.cboBillNo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(30, 110);
            this.label3.Text = "Table/Room";
            this.label3.Name = "label3";
            // 
            // txtTable
            // 
            this.txtTable.Location = new System.Drawing.Point(150, 106);
            this.txtTable.ReadOnly = true;
            this.txtTable.Size = new System.Drawing.Size(140, 22);
            this.txtTable.Name = "txtTable";
            // 
            // chkpreview
            // 
            this.chkpreview.AutoSize = true;
            this.chkpreview.BackColor = System.Drawing.Color.Transparent;
            this.chkpreview.Location = new System.Drawing.Point(150, 146);
            this.chkpreview.Text = "Preview";
            this.chkpreview.UseVisualStyleBackColor = false;
            this.chkpreview.Name = "chkpreview";
            // 
            // btnok
            // 
            this.btnok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(150, 190);
            this.btnok.Size = new System.Drawing.Size(110, 34);
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Name = "btnok";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.Location = new System.Drawing.Point(270, 190);
            this.btnclose.Size = new System.Drawing.Size(110, 34);
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Name = "btnclose";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmBillReprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboBillNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTable);
            this.Controls.Add(this.chkpreview);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBillReprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Reprint";
            this.Load += new System.EventHandler(this.frmBillReprint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBillReprint_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTable;
        private System.Windows.Forms.CheckBox chkpreview;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
