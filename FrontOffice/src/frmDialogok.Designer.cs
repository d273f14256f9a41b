using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FrontOffice
{
	public partial class frmDialogok : Form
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
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDialogok));
			this.lblcaption = new System.Windows.Forms.Label();
			this.lblmsg = new System.Windows.Forms.Label();
			this.btnshow = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblcaption.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.lblcaption.Font = new System.Drawing.Font("Segoe UI", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblcaption.ForeColor = System.Drawing.Color.Black;
			this.lblcaption.Location = new System.Drawing.Point(9, 8);
			this.lblcaption.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblcaption.Name = "lblcaption";
			this.lblcaption.Size = new System.Drawing.Size(477, 41);
			this.lblcaption.TabIndex = 0;
			this.lblcaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblcaption.Paint += new System.Windows.Forms.PaintEventHandler(this.lblcaption_Paint);
			this.lblmsg.BackColor = System.Drawing.Color.Transparent;
			this.lblmsg.Font = new System.Drawing.Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblmsg.ForeColor = System.Drawing.Color.Black;
			this.lblmsg.Location = new System.Drawing.Point(14, 154);
			this.lblmsg.Name = "lblmsg";
			this.lblmsg.Size = new System.Drawing.Size(464, 125);
			this.lblmsg.TabIndex = 100;
			this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnshow.BackColor = System.Drawing.Color.Snow;
			this.btnshow.Font = new System.Drawing.Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnshow.ForeColor = System.Drawing.Color.Black;
			this.btnshow.Image = (System.Drawing.Image)resources.GetObject("btnshow.Image");
			this.btnshow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnshow.Location = new System.Drawing.Point(170, 400);
			this.btnshow.Name = "btnshow";
			this.btnshow.Size = new System.Drawing.Size(154, 59);
			this.btnshow.TabIndex = 101;
			this.btnshow.Text = "OK";
			this.btnshow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnshow.UseVisualStyleBackColor = false;
			this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
			this.btnshow.Paint += new System.Windows.Forms.PaintEventHandler(this.btnshow_Paint);
			this.AutoScaleDimensions = new System.Drawing.SizeF(10f, 19f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(493, 480);
			this.Controls.Add(this.btnshow);
			this.Controls.Add(this.lblmsg);
			this.Controls.Add(this.lblcaption);
			this.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.Name = "frmDialogok";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmmsgok";
			this.Load += new System.EventHandler(this.frmmsgok_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmmsgok_Paint);
			this.ResumeLayout(false);
		}
		public System.Windows.Forms.Label lblcaption;
		public System.Windows.Forms.Label lblmsg;
		private Button btnshow;
	}
}
