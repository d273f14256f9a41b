namespace FrontOffice.Report
{
    partial class frmForeinerPrint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmForeinerPrint));
            this.txtrefno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnbillhelp = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtrefno
            // 
            this.txtrefno.Location = new System.Drawing.Point(108, 100);
            this.txtrefno.Name = "txtrefno";
            this.txtrefno.ReadOnly = true;
            this.txtrefno.Size = new System.Drawing.Size(150, 25);
            this.txtrefno.TabIndex = 94;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(45, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 92;
            this.label2.Text = "Ref. No.";
            // 
            // btnbillhelp
            // 
            this.btnbillhelp.BackColor = System.Drawing.Color.White;
            this.btnbillhelp.ForeColor = System.Drawing.Color.Black;
            this.btnbillhelp.Location = new System.Drawing.Point(261, 98);
            this.btnbillhelp.Name = "btnbillhelp";
            this.btnbillhelp.Size = new System.Drawing.Size(35, 27);
            this.btnbillhelp.TabIndex = 95;
            this.btnbillhelp.Text = "...";
            this.btnbillhelp.UseVisualStyleBackColor = false;
            this.btnbillhelp.Click += new System.EventHandler(this.btnbillhelp_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(181, 317);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(122, 45);
            this.btnclose.TabIndex = 97;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(59, 317);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(122, 45);
            this.btnok.TabIndex = 96;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmForeinerPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 369);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnbillhelp);
            this.Controls.Add(this.txtrefno);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmForeinerPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Foreigner Detail";
            this.Load += new System.EventHandler(this.frmCFormPrint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCFormPrint_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtrefno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnbillhelp;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
    }
}
