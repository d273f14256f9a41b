using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FrontOffice
{
	public partial class frmShowBill : Form
	{
		private System.ComponentModel.IContainer components = null;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.txtBill = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.txtBill.BackColor = System.Drawing.Color.White;
			this.txtBill.Font = new System.Drawing.Font("Courier New", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtBill.ForeColor = System.Drawing.Color.Black;
			this.txtBill.Location = new System.Drawing.Point(12, 12);
			this.txtBill.Multiline = true;
			this.txtBill.Name = "txtBill";
			this.txtBill.ReadOnly = true;
			this.txtBill.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtBill.Size = new System.Drawing.Size(460, 560);
			this.txtBill.TabIndex = 1;
			this.txtBill.TabStop = false;
			this.txtBill.WordWrap = false;
			this.btnClose.BackColor = System.Drawing.Color.Snow;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnClose.ForeColor = System.Drawing.Color.Black;
			this.btnClose.Location = new System.Drawing.Point(177, 584);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(130, 44);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClose_Paint);
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(484, 640);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtBill);
			this.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmShowBill";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bill Preview";
			this.Load += new System.EventHandler(this.frmShowBill_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmShowBill_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.TextBox txtBill;
		private Button btnClose;
	}
}
